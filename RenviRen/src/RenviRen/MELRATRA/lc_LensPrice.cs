/*
 * Maps each row of the lc.LensPrice table to an XPO object holding prices for a lens type. A row
 * is keyed by the base-lens code, diameter, elliptic flag and sphere and cylinder groups, and
 * carries up to five integer prices and a validity window stored as text. The lens type is reached
 * through an XPO association to lc_LensType, and every setter reports changes to the Session
 * through SetPropertyValue. No price is chosen or computed here.
 */
namespace RenviRen.MELRATRA
{
    using DevExpress.Xpo;
    
    /// <summary>
    /// The table name is fixed by the attribute, not derived from the class name.
    /// </summary>
    [Persistent(@"lc.LensPrice")]
    public class lc_LensPrice : XPLiteObject
    {
        private int fLensPriceId;
        /// <summary>
        /// XPO generates this key on the first save, so a new row reads 0 until then.
        /// </summary>
        [Key(true)]
        public int LensPriceId
        {
            get
            {
                return fLensPriceId;
            }
            set
            {
                SetPropertyValue<int>(nameof(LensPriceId), ref fLensPriceId, value);
            }
        }
        
        private lc_LensType fLensTypeId;
        /// <summary>
        /// This property holds the lc_LensType object itself, and XPO keeps it paired with the
        /// matching collection on that type. Null is accepted.
        /// </summary>
        [Association]
        public lc_LensType LensTypeId
        {
            get
            {
                return fLensTypeId;
            }
            set
            {
                SetPropertyValue<lc_LensType>(nameof(LensTypeId), ref fLensTypeId, value);
            }
        }
        
        private string fManCodeBaseLens;
        [Size(6)]
        public string ManCodeBaseLens
        {
            get
            {
                return fManCodeBaseLens;
            }
            set
            {
                SetPropertyValue<string>(nameof(ManCodeBaseLens), ref fManCodeBaseLens, value);
            }
        }
        
        private string fDiameter;
        /// <summary>
        /// Here Diameter is a 4-character string, while lc_LensGeo and lc_LensRange hold the
        /// diameter as a short. Looking up a price for a range row therefore means formatting the
        /// number as text.
        /// </summary>
        [Size(4)]
        public string Diameter
        {
            get
            {
                return fDiameter;
            }
            set
            {
                SetPropertyValue<string>(nameof(Diameter), ref fDiameter, value);
            }
        }
        
        private string fElliptic;
        [Size(1)]
        public string Elliptic
        {
            get
            {
                return fElliptic;
            }
            set
            {
                SetPropertyValue<string>(nameof(Elliptic), ref fElliptic, value);
            }
        }
        
        /// <summary>
        /// SphGroup and CylGroup are plain short group numbers. How a power maps to a group is not
        /// decided in this class.
        /// </summary>
        private short fSphGroup;
        public short SphGroup
        {
            get
            {
                return fSphGroup;
            }
            set
            {
                SetPropertyValue<short>(nameof(SphGroup), ref fSphGroup, value);
            }
        }
        
        private short fCylGroup;
        public short CylGroup
        {
            get
            {
                return fCylGroup;
            }
            set
            {
                SetPropertyValue<short>(nameof(CylGroup), ref fCylGroup, value);
            }
        }
        
        /// <summary>
        /// DeliveryRangeIndex is a short with the same type as
        /// lc_LensRange.DeliveryRangeIndexOfLens. Rows can be matched on it directly, but no
        /// relation enforces that.
        /// </summary>
        private short fDeliveryRangeIndex;
        public short DeliveryRangeIndex
        {
            get
            {
                return fDeliveryRangeIndex;
            }
            set
            {
                SetPropertyValue<short>(nameof(DeliveryRangeIndex), ref fDeliveryRangeIndex, value);
            }
        }
        
        /// <summary>
        /// The five prices are independent ints with no stated unit or order. The class never picks
        /// one of them, so the caller decides which slot applies.
        /// </summary>
        private int fPrice1;
        public int Price1
        {
            get
            {
                return fPrice1;
            }
            set
            {
                SetPropertyValue<int>(nameof(Price1), ref fPrice1, value);
            }
        }
        
        private int fPrice2;
        public int Price2
        {
            get
            {
                return fPrice2;
            }
            set
            {
                SetPropertyValue<int>(nameof(Price2), ref fPrice2, value);
            }
        }
        
        private int fPrice3;
        public int Price3
        {
            get
            {
                return fPrice3;
            }
            set
            {
                SetPropertyValue<int>(nameof(Price3), ref fPrice3, value);
            }
        }
        
        private int fPrice4;
        public int Price4
        {
            get
            {
                return fPrice4;
            }
            set
            {
                SetPropertyValue<int>(nameof(Price4), ref fPrice4, value);
            }
        }
        
        private int fPrice5;
        public int Price5
        {
            get
            {
                return fPrice5;
            }
            set
            {
                SetPropertyValue<int>(nameof(Price5), ref fPrice5, value);
            }
        }
        
        private string fPriceValidFrom;
        /// <summary>
        /// Both validity bounds are strings of up to 8 characters, not DateTime values. Any check
        /// against today's date must parse them, and an empty or null bound is stored as given.
        /// </summary>
        [Size(8)]
        public string PriceValidFrom
        {
            get
            {
                return fPriceValidFrom;
            }
            set
            {
                SetPropertyValue<string>(nameof(PriceValidFrom), ref fPriceValidFrom, value);
            }
        }
        
        private string fPriceValidUntil;
        [Size(8)]
        public string PriceValidUntil
        {
            get
            {
                return fPriceValidUntil;
            }
            set
            {
                SetPropertyValue<string>(nameof(PriceValidUntil), ref fPriceValidUntil, value);
            }
        }
    
        /// <summary>
        /// XPO calls this for both new and loaded objects, and the object stays bound to the given
        /// session.
        /// </summary>
        public lc_LensPrice(Session session) : 
                base(session)
        {
        }
        
        /// <summary>
        /// This runs only for objects created in code. At present it adds nothing beyond the base
        /// call.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
