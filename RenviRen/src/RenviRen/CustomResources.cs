/*
 * Maps a database row holding a string Name and Value, grouped by Category and a two-letter
 * language code; each setter goes through SetPropertyValue so the owning Session tracks the change
 * for saving.
 */
using DevExpress.Xpo;

namespace RenviRen
{
	public class CustomResources : XPLiteObject
	{
		int fId;
		/// <summary>
		/// Key(true) lets the key be generated when the object is first saved.
		/// </summary>
		[Key(true)]
		public int Id
		{
			get { return fId; }
			set { SetPropertyValue<int>(nameof(Id), ref fId, value); }
		}
		string fName;
		[Size(500)]
		public string Name
		{
			get { return fName; }
			set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
		}
		string fValue;
		[Size(500)]
		public string Value
		{
			get { return fValue; }
			set { SetPropertyValue<string>(nameof(Value), ref fValue, value); }
		}
		string fCategory;
		[Size(500)]
		public string Category
		{
			get { return fCategory; }
			set { SetPropertyValue<string>(nameof(Category), ref fCategory, value); }
		}
		string fLanguageISOCode;
		/// <summary>
		/// Column width of two characters fits codes such as "en".
		/// </summary>
		[Size(2)]
		public string LanguageISOCode
		{
			get { return fLanguageISOCode; }
			set { SetPropertyValue<string>(nameof(LanguageISOCode), ref fLanguageISOCode, value); }
		}
		/// <summary>
		/// XPO needs this Session constructor to create and load instances.
		/// </summary>
		public CustomResources(Session session) 
			: base(session)	{ }
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
