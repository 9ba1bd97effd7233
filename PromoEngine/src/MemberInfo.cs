/*
 * Holds a membership identifier with one generated alias and any additional aliases.
 */
namespace PromoEngine
{
	public class MemberInfo
	{
		public string MembershipIdentifier { get; set; }
		public string GeneratedMemberAlias { get; set; }
		public string[] AdditionalGeneratedMemberAlias { get; set; }

	}
}
