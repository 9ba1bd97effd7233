namespace RenviRen.MELRATRA {
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;

    [PersistentAttribute(@"lc.OptionsColor")]
    public class lc_OptionsColor : XPLiteObject {
        private int fOptionsColorId;
        /// <summary>
        /// XPO calls this constructor when it loads rows, and new instances must be given the
        /// Session that will save them.
        /// </summary>
        public lc_OptionsColor(Session session):base(session) {}
        public override void AfterConstruction() { base.AfterConstruction();}
        /// <summary>
        /// Key(true) makes the key generated on first save, so a new unsaved object holds 0 here
        /// until it is committed.
        /// </summary>
        [Key(true)]
        public int OptionsColorId {
            get { return fOptionsColorId; }
            // The string passed to SetPropertyValue must equal the property name, because XPO uses
            // it for change notification and tracking. Renaming a property without updating its
            // string breaks both.
            set { SetPropertyValue("OptionsColorId", ref fOptionsColorId, value); }
        }
        private lc_Options fOptionId;
        /// <summary>
        /// The association name pairs this reference with the lc_Options collection declared under
        /// the same name. Both ends must keep the identical string for XPO to link them.
        /// </summary>
        [Association(@"lc_OptionsColorReferenceslc_Options")]
        public lc_Options OptionId {
            get { return fOptionId; }
            set { SetPropertyValue("OptionId", ref fOptionId, value); }
        }
        private string fManCodeColor;
        /// <summary>
        /// Size fixes the column length at 3 characters, and the coating code below at 6, so longer
        /// strings won't fit the column.
        /// </summary>
        [Size(3)]
        public string ManCodeColor {
            get { return fManCodeColor; }
            set { SetPropertyValue("ManCodeColor", ref fManCodeColor, value); }
        }
        private string fManCodeCoating;
        [Size(6)]
        public string ManCodeCoating {
            get { return fManCodeCoating; }
            set { SetPropertyValue("ManCodeCoating", ref fManCodeCoating, value); }
        }
        private string fDesignation;
        [Size(40)]
        public string Designation {
            get { return fDesignation; }
            set { SetPropertyValue("Designation", ref fDesignation, value); }
        }
        private short fAbsorptionTop;
        public short AbsorptionTop {
            get { return fAbsorptionTop; }
            set { SetPropertyValue("AbsorptionTop", ref fAbsorptionTop, value); }
        }
        private short fAbsorptionBottom;
        public short AbsorptionBottom {
            get { return fAbsorptionBottom; }
            set { SetPropertyValue("AbsorptionBottom", ref fAbsorptionBottom, value); }
        }
        /// <summary>
        /// The nine RGB columns form three red/green/blue triples for top, center and bottom. Each
        /// is a short rather than a byte, so nothing in this class limits them to 0–255.
        /// </summary>
        private short fRgbValueRedTop;
        public short RgbValueRedTop {
            get { return fRgbValueRedTop; }
            set { SetPropertyValue("RgbValueRedTop", ref fRgbValueRedTop, value); }
        }
        private short fRgbValueGreenTop;
        public short RgbValueGreenTop {
            get { return fRgbValueGreenTop; }
            set { SetPropertyValue("RgbValueGreenTop", ref fRgbValueGreenTop, value); }
        }
        private short fRgbValueBlueTop;
        public short RgbValueBlueTop {
            get { return fRgbValueBlueTop; }
            set { SetPropertyValue("RgbValueBlueTop", ref fRgbValueBlueTop, value); }
        }
        private short fRgbValueRedCenter;
        public short RgbValueRedCenter {
            get { return fRgbValueRedCenter; }
            set { SetPropertyValue("RgbValueRedCenter", ref fRgbValueRedCenter, value); }
        }
        private short fRgbValueGreenCenter;
        public short RgbValueGreenCenter {
            get { return fRgbValueGreenCenter; }
            set { SetPropertyValue("RgbValueGreenCenter", ref fRgbValueGreenCenter, value); }
        }
        private short fRgbValueBlueCenter;
        public short RgbValueBlueCenter {
            get { return fRgbValueBlueCenter; }
            set { SetPropertyValue("RgbValueBlueCenter", ref fRgbValueBlueCenter, value); }
        }
        private short fRgbValueRedBottom;
        public short RgbValueRedBottom {
            get { return fRgbValueRedBottom; }
            set { SetPropertyValue("RgbValueRedBottom", ref fRgbValueRedBottom, value); }
        }
        private short fRgbValueGreenBottom;
        public short RgbValueGreenBottom {
            get { return fRgbValueGreenBottom; }
            set { SetPropertyValue("RgbValueGreenBottom", ref fRgbValueGreenBottom, value); }
        }
        private short fRgbValueBlueBottom;
        public short RgbValueBlueBottom {
            get { return fRgbValueBlueBottom; }
            set { SetPropertyValue("RgbValueBlueBottom", ref fRgbValueBlueBottom, value); }
        }
        /// <summary>
        /// These remaining shorts are stored exactly as given, and no range or meaning is enforced
        /// here.
        /// </summary>
        private short fRestrictionsInTraffic;
        public short RestrictionsInTraffic {
            get { return fRestrictionsInTraffic; }
            set { SetPropertyValue("RestrictionsInTraffic", ref fRestrictionsInTraffic, value); }
        }
        private short fFilterCategory;
        public short FilterCategory {
            get { return fFilterCategory; }
            set { SetPropertyValue("FilterCategory", ref fFilterCategory, value); }
        }
        private short fUvEdge;
        public short UvEdge {
            get { return fUvEdge; }
            set { SetPropertyValue("UvEdge", ref fUvEdge, value); }
        }
        private short fUvATransmission;
        public short UvATransmission {
            get { return fUvATransmission; }
            set { SetPropertyValue("UvATransmission", ref fUvATransmission, value); }
        }
        private short fUvBTransmission;
        public short UvBTransmission {
            get { return fUvBTransmission; }
            set { SetPropertyValue("UvBTransmission", ref fUvBTransmission, value); }
        }
    }

}
