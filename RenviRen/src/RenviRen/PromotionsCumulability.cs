/*
 * Records which promotions or promotion types a promotion may be combined with. Each row links a
 * source promotion, through XPO associations, to a target promotion type and a target promotion.
 */
using DevExpress.Xpo;
namespace RenviRen
{
	public class PromotionsCumulability : XPLiteObject
	{
		int fPromotionsCumulabilityId;
		[Key(true)]
		public int PromotionsCumulabilityId {
			get { return fPromotionsCumulabilityId; }
			set { SetPropertyValue<int>(nameof(PromotionsCumulabilityId), ref fPromotionsCumulabilityId, value); }
		}
		Promotions fPromotionId;
		[Association("PromotionsCumulabilityReferencesPromotions")]
		public Promotions PromotionId {
			get { return fPromotionId; }
			set { SetPropertyValue<Promotions>(nameof(PromotionId), ref fPromotionId, value); }
		}
		PromotionTypes fTargetPromotionTypeId;
		[Association("PromotionsCumulabilityReferencesPromotionTypes")]
		public PromotionTypes TargetPromotionTypeId {
			get { return fTargetPromotionTypeId; }
			set { SetPropertyValue<PromotionTypes>(nameof(TargetPromotionTypeId), ref fTargetPromotionTypeId, value); }
		}
		Promotions fTargetPromotionId;
		/// <summary>
		/// This and PromotionId both point at Promotions. The association names must differ so that
		/// XPO keeps them as two separate relationships with two collections.
		/// </summary>
		[Association("PromotionsCumulabilityReferencesPromotions2")]
		public Promotions TargetPromotionId {
			get { return fTargetPromotionId; }
			set { SetPropertyValue<Promotions>(nameof(TargetPromotionId), ref fTargetPromotionId, value); }
		}
		public PromotionsCumulability(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}
