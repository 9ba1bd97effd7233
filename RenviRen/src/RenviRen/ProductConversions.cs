/*
 * Maps an input product code to an output product code through a formula kept as text of up to 500
 * characters.
 */
using DevExpress.Xpo;
namespace RenviRen
{
	public class ProductConversions : XPLiteObject
	{
		string fInputProductCode;
		[Key]
		[Size(50)]
		public string InputProductCode {
			get { return fInputProductCode; }
			set { SetPropertyValue<string>(nameof(InputProductCode), ref fInputProductCode, value); }
		}
		string fFormula;
		[Size(500)]
		public string Formula {
			get { return fFormula; }
			set { SetPropertyValue<string>(nameof(Formula), ref fFormula, value); }
		}
		string fOutputProductCode;
		[Size(50)]
		public string OutputProductCode {
			get { return fOutputProductCode; }
			set { SetPropertyValue<string>(nameof(OutputProductCode), ref fOutputProductCode, value); }
		}
		public ProductConversions(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}
