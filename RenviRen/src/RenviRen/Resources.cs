/*
 * Persists a named resource with a color, an image and a free-form text field. It also lists the
 * appointments linked to it through the AppointmentsReferencesResources association.
 */
using DevExpress.Xpo;

namespace RenviRen {
    public class Resources : XPLiteObject {
		int fResourceID;
        [Key(true)]
		public int ResourceID {
			get { return fResourceID; }
			set { SetPropertyValue("ResourceID", ref fResourceID, value); }
		}

        string fResourceName;
        [Size(50)]
		public string ResourceName {
			get { return fResourceName; }
			set { SetPropertyValue("ResourceName", ref fResourceName, value); }
		}

		/// <summary>
		/// The color is stored as a single int column.
		/// </summary>
		int fColor;
		public int Color {
			get { return fColor; }
			set { SetPropertyValue("Color", ref fColor, value); }
		}

		byte[] fImage;
        /// <summary>
        /// Unlimited size stores the whole image as binary data in the row.
        /// MemberDesignTimeVisibility(true) keeps the member visible to design-time tools.
        /// </summary>
        [Size(SizeAttribute.Unlimited), MemberDesignTimeVisibility(true)]
		public byte[] Image {
			get { return fImage; }
			set { SetPropertyValue("Image", ref fImage, value); }
		}

		string fCustomField1;
        [Size(SizeAttribute.Unlimited)]
        public string CustomField1 {
			get { return fCustomField1; }
			set { SetPropertyValue("CustomField1", ref fCustomField1, value); }
		}

		[Association(@"AppointmentsReferencesResources")]
		public XPCollection<Appointments> AppointmentsCollection { get { return GetCollection<Appointments>("AppointmentsCollection"); } }
		
        public Resources(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
