/*
 * Records one feature value chosen for an order detail line. It links the line and the feature
 * through XPO associations and keeps the value as free text. The Guid key is filled in when the
 * object is created in code, so it is known before saving.
 */
using System;
using DevExpress.Xpo;
namespace RenviRen
{
	public class OrderDetailCustomizations : XPLiteObject
	{
		Guid fOrderDetailCustomizationId;
		[Key(true)]
		public Guid OrderDetailCustomizationId {
			get { return fOrderDetailCustomizationId; }
			set { SetPropertyValue<Guid>(nameof(OrderDetailCustomizationId), ref fOrderDetailCustomizationId, value); }
		}
		OrderDetails fOrderDetailId;
		[Association("OrderDetailCustomizationsReferencesOrderDetails")]
		public OrderDetails OrderDetailId {
			get { return fOrderDetailId; }
			set { SetPropertyValue<OrderDetails>(nameof(OrderDetailId), ref fOrderDetailId, value); }
		}
		Features fFeatureId;
		[Association("OrderDetailCustomizationsReferencesFeatures")]
		public Features FeatureId {
			get { return fFeatureId; }
			set { SetPropertyValue<Features>(nameof(FeatureId), ref fFeatureId, value); }
		}
		string fFeatureValue;
		public string FeatureValue {
			get { return fFeatureValue; }
			set { SetPropertyValue<string>(nameof(FeatureValue), ref fFeatureValue, value); }
		}
		public OrderDetailCustomizations(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
			// AfterConstruction does not run for loaded objects, so a stored key is never
			// overwritten here.
			OrderDetailCustomizationId = XpoDefault.NewGuid();
		}
	}
}
