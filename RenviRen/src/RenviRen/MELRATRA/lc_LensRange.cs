/*
 * Maps each row of the lc.LensRange table to an XPO object that describes a deliverable power
 * range of a lens type. It holds meridian, cylinder, prism and addition bounds, up to five coating
 * codes, a delivery window, stock, discount and online-order flags, and step and diameter details.
 * The row links to lc_LensType through an XPO association, like lc_LensGeo and lc_LensPrice.
 * Matching to those two tables is otherwise done only by equal values such as ManCodeBaseLens.
 * Every setter writes through SetPropertyValue so the Session saves changes on commit, and no
 * bound is checked against another.
 */
namespace RenviRen.MELRATRA
{
    using DevExpress.Xpo;
    
    /// <summary>
    /// The table name is given as a literal, and XPLiteObject adds no locking or deferred-deletion
    /// columns.
    /// </summary>
    [Persistent(@"lc.LensRange")]
    public class lc_LensRange : XPLiteObject
    {
        private int fLensRangeId;
        /// <summary>
        /// The key is generated by XPO when a new object is first saved. Before that it reads 0.
        /// </summary>
        [Key(true)]
        public int LensRangeId
        {
            get
            {
                return fLensRangeId;
            }
            set
            {
                SetPropertyValue<int>(nameof(LensRangeId), ref fLensRangeId, value);
            }
        }
        
        private lc_LensType fLensTypeId;
        /// <summary>
        /// Despite its Id suffix, this property holds an lc_LensType object. XPO keeps it in step
        /// with the matching collection on lc_LensType, and null is accepted.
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
        
        /// <summary>
        /// Diameter is a short here, as in lc_LensGeo, but a 4-character string in lc_LensPrice. A
        /// value of 70 must become "70" before it can be matched against a price row.
        /// </summary>
        private short fDiameter;
        public short Diameter
        {
            get
            {
                return fDiameter;
            }
            set
            {
                SetPropertyValue<short>(nameof(Diameter), ref fDiameter, value);
            }
        }
        
        /// <summary>
        /// Elliptic is a single-character string, not a bool, and the setter accepts any character,
        /// an empty string or null.
        /// </summary>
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
        /// The meridian bounds are 5-character strings, so they must be parsed before they are
        /// compared numerically. As text, "100" sorts before "20".
        /// </summary>
        private string fStrongestPrincipalMeridianFrom;
        [Size(5)]
        public string StrongestPrincipalMeridianFrom
        {
            get
            {
                return fStrongestPrincipalMeridianFrom;
            }
            set
            {
                SetPropertyValue<string>(nameof(StrongestPrincipalMeridianFrom), ref fStrongestPrincipalMeridianFrom, value);
            }
        }
        
        private string fStrongestPrincipalMeridianTo;
        [Size(5)]
        public string StrongestPrincipalMeridianTo
        {
            get
            {
                return fStrongestPrincipalMeridianTo;
            }
            set
            {
                SetPropertyValue<string>(nameof(StrongestPrincipalMeridianTo), ref fStrongestPrincipalMeridianTo, value);
            }
        }
        
        /// <summary>
        /// The cylinder bounds are decimal, so a value such as -2.25 is held exactly and equality
        /// with a bound is not blurred by rounding. Nothing keeps CylinderFrom no greater than
        /// CylinderTo.
        /// </summary>
        private decimal fCylinderFrom;
        public decimal CylinderFrom
        {
            get
            {
                return fCylinderFrom;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(CylinderFrom), ref fCylinderFrom, value);
            }
        }
        
        private decimal fCylinderTo;
        public decimal CylinderTo
        {
            get
            {
                return fCylinderTo;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(CylinderTo), ref fCylinderTo, value);
            }
        }
        
        /// <summary>
        /// These two bounds use short, unlike the decimal CylinderFrom and CylinderTo. They hold
        /// whole numbers only, from -32768 to 32767.
        /// </summary>
        private short fCylinderPowerForStrongestPrincipalMeridianFrom;
        public short CylinderPowerForStrongestPrincipalMeridianFrom
        {
            get
            {
                return fCylinderPowerForStrongestPrincipalMeridianFrom;
            }
            set
            {
                SetPropertyValue<short>(nameof(CylinderPowerForStrongestPrincipalMeridianFrom), ref fCylinderPowerForStrongestPrincipalMeridianFrom, value);
            }
        }
        
        private short fCylinderPowerForStrongestPrincipalMeridianTo;
        public short CylinderPowerForStrongestPrincipalMeridianTo
        {
            get
            {
                return fCylinderPowerForStrongestPrincipalMeridianTo;
            }
            set
            {
                SetPropertyValue<short>(nameof(CylinderPowerForStrongestPrincipalMeridianTo), ref fCylinderPowerForStrongestPrincipalMeridianTo, value);
            }
        }
        
        /// <summary>
        /// Only an upper prism bound is stored, as a decimal. A range check on prism can test only
        /// against this value.
        /// </summary>
        private decimal fPrismTo;
        public decimal PrismTo
        {
            get
            {
                return fPrismTo;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(PrismTo), ref fPrismTo, value);
            }
        }
        
        /// <summary>
        /// FromAdd and ToAdd are decimal bounds, while Addstep is a short. Listing the additions in
        /// a range needs a scale between the two types, and this class does not define one.
        /// </summary>
        private decimal fFromAdd;
        public decimal FromAdd
        {
            get
            {
                return fFromAdd;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(FromAdd), ref fFromAdd, value);
            }
        }
        
        private decimal fToAdd;
        public decimal ToAdd
        {
            get
            {
                return fToAdd;
            }
            set
            {
                SetPropertyValue<decimal>(nameof(ToAdd), ref fToAdd, value);
            }
        }
        
        private short fAddstep;
        public short Addstep
        {
            get
            {
                return fAddstep;
            }
            set
            {
                SetPropertyValue<short>(nameof(Addstep), ref fAddstep, value);
            }
        }
        
        /// <summary>
        /// The five coating codes share the 6-character width of ManCodeBaseLens and
        /// lc_Information.ManufacturerCodeLensOrCoating. They are separate fields rather than a
        /// collection, so empty slots stay null or empty and code must check all five.
        /// </summary>
        private string fManCodeCoating1;
        [Size(6)]
        public string ManCodeCoating1
        {
            get
            {
                return fManCodeCoating1;
            }
            set
            {
                SetPropertyValue<string>(nameof(ManCodeCoating1), ref fManCodeCoating1, value);
            }
        }
        
        private string fManCodeCoating2;
        [Size(6)]
        public string ManCodeCoating2
        {
            get
            {
                return fManCodeCoating2;
            }
            set
            {
                SetPropertyValue<string>(nameof(ManCodeCoating2), ref fManCodeCoating2, value);
            }
        }
        
        private string fManCodeCoating3;
        [Size(6)]
        public string ManCodeCoating3
        {
            get
            {
                return fManCodeCoating3;
            }
            set
            {
                SetPropertyValue<string>(nameof(ManCodeCoating3), ref fManCodeCoating3, value);
            }
        }
        
        private string fManCodeCoating4;
        [Size(6)]
        public string ManCodeCoating4
        {
            get
            {
                return fManCodeCoating4;
            }
            set
            {
                SetPropertyValue<string>(nameof(ManCodeCoating4), ref fManCodeCoating4, value);
            }
        }
        
        private string fManCodeCoating5;
        [Size(6)]
        public string ManCodeCoating5
        {
            get
            {
                return fManCodeCoating5;
            }
            set
            {
                SetPropertyValue<string>(nameof(ManCodeCoating5), ref fManCodeCoating5, value);
            }
        }
        
        /// <summary>
        /// This one flag covers all five coating codes together. It cannot mark some coatings as
        /// included in the lens price and others not.
        /// </summary>
        private bool fPriceOfManCodeCoatings1To5ContainedInTheLensPrice;
        public bool PriceOfManCodeCoatings1To5ContainedInTheLensPrice
        {
            get
            {
                return fPriceOfManCodeCoatings1To5ContainedInTheLensPrice;
            }
            set
            {
                SetPropertyValue<bool>(nameof(PriceOfManCodeCoatings1To5ContainedInTheLensPrice), ref fPriceOfManCodeCoatings1To5ContainedInTheLensPrice, value);
            }
        }
        
        /// <summary>
        /// The delivery window bounds are strings of up to 8 characters, not dates. Any comparison
        /// with a date needs parsing, and a null bound is stored as given.
        /// </summary>
        private string fDeliverableFrom;
        [Size(8)]
        public string DeliverableFrom
        {
            get
            {
                return fDeliverableFrom;
            }
            set
            {
                SetPropertyValue<string>(nameof(DeliverableFrom), ref fDeliverableFrom, value);
            }
        }
        
        private string fDeliverableUntil;
        [Size(8)]
        public string DeliverableUntil
        {
            get
            {
                return fDeliverableUntil;
            }
            set
            {
                SetPropertyValue<string>(nameof(DeliverableUntil), ref fDeliverableUntil, value);
            }
        }
        
        /// <summary>
        /// StockLens, Discountable, RDTDiscount and OnlineOrderPossible are plain bools. They
        /// default to false on a new object until set.
        /// </summary>
        private bool fStockLens;
        public bool StockLens
        {
            get
            {
                return fStockLens;
            }
            set
            {
                SetPropertyValue<bool>(nameof(StockLens), ref fStockLens, value);
            }
        }
        
        /// <summary>
        /// EstimatedDeliveryTime is a short with no unit stored alongside it.
        /// </summary>
        private short fEstimatedDeliveryTime;
        public short EstimatedDeliveryTime
        {
            get
            {
                return fEstimatedDeliveryTime;
            }
            set
            {
                SetPropertyValue<short>(nameof(EstimatedDeliveryTime), ref fEstimatedDeliveryTime, value);
            }
        }
        
        /// <summary>
        /// NotCompleted is a one-character string rather than a bool, so more than two states can
        /// be stored.
        /// </summary>
        private string fNotCompleted;
        [Size(1)]
        public string NotCompleted
        {
            get
            {
                return fNotCompleted;
            }
            set
            {
                SetPropertyValue<string>(nameof(NotCompleted), ref fNotCompleted, value);
            }
        }
        
        private bool fDiscountable;
        public bool Discountable
        {
            get
            {
                return fDiscountable;
            }
            set
            {
                SetPropertyValue<bool>(nameof(Discountable), ref fDiscountable, value);
            }
        }
        
        private bool fRDTDiscount;
        public bool RDTDiscount
        {
            get
            {
                return fRDTDiscount;
            }
            set
            {
                SetPropertyValue<bool>(nameof(RDTDiscount), ref fRDTDiscount, value);
            }
        }
        
        private bool fOnlineOrderPossible;
        public bool OnlineOrderPossible
        {
            get
            {
                return fOnlineOrderPossible;
            }
            set
            {
                SetPropertyValue<bool>(nameof(OnlineOrderPossible), ref fOnlineOrderPossible, value);
            }
        }
        
        /// <summary>
        /// This index has the same short type as lc_LensPrice.DeliveryRangeIndex. The two can be
        /// compared directly, though no relation links them.
        /// </summary>
        private short fDeliveryRangeIndexOfLens;
        public short DeliveryRangeIndexOfLens
        {
            get
            {
                return fDeliveryRangeIndexOfLens;
            }
            set
            {
                SetPropertyValue<short>(nameof(DeliveryRangeIndexOfLens), ref fDeliveryRangeIndexOfLens, value);
            }
        }
        
        /// <summary>
        /// Both diameter figures are shorts. Nothing here ties SmallestDiameterInThisPowerRange to
        /// the Diameter field above.
        /// </summary>
        private short fSmallestDiameterInThisPowerRange;
        public short SmallestDiameterInThisPowerRange
        {
            get
            {
                return fSmallestDiameterInThisPowerRange;
            }
            set
            {
                SetPropertyValue<short>(nameof(SmallestDiameterInThisPowerRange), ref fSmallestDiameterInThisPowerRange, value);
            }
        }
        
        private short fGraduationDownToSmallestDiameterInMm;
        public short GraduationDownToSmallestDiameterInMm
        {
            get
            {
                return fGraduationDownToSmallestDiameterInMm;
            }
            set
            {
                SetPropertyValue<short>(nameof(GraduationDownToSmallestDiameterInMm), ref fGraduationDownToSmallestDiameterInMm, value);
            }
        }
        
        /// <summary>
        /// The step sizes are bytes, so each holds only 0 to 255, and assigning a larger int needs
        /// an explicit cast that could wrap. A value of 0 gives no step, so any loop that advances
        /// by it must guard against zero.
        /// </summary>
        private byte fSphStep;
        public byte SphStep
        {
            get
            {
                return fSphStep;
            }
            set
            {
                SetPropertyValue<byte>(nameof(SphStep), ref fSphStep, value);
            }
        }
        
        private byte fCylStep;
        public byte CylStep
        {
            get
            {
                return fCylStep;
            }
            set
            {
                SetPropertyValue<byte>(nameof(CylStep), ref fCylStep, value);
            }
        }
        
        /// <summary>
        /// The field has the same name and short type as in lc_LensGeo, so values copy across
        /// without conversion.
        /// </summary>
        private short fVariableDecentrationOrSmallestDecentration;
        public short VariableDecentrationOrSmallestDecentration
        {
            get
            {
                return fVariableDecentrationOrSmallestDecentration;
            }
            set
            {
                SetPropertyValue<short>(nameof(VariableDecentrationOrSmallestDecentration), ref fVariableDecentrationOrSmallestDecentration, value);
            }
        }
        
        /// <summary>
        /// XPO uses this constructor for new objects and for loaded rows, and the object stays
        /// bound to that session.
        /// </summary>
        public lc_LensRange(Session session) : 
                base(session)
        {
        }
        
        /// <summary>
        /// This runs only for objects created in code, not for loaded rows. It currently only calls
        /// the base.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
