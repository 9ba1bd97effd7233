/*
 * Maps each row of the lc.Information table to an XPO object that carries one text line together
 * with a manufacturer code, a product type, an information type and a line number. Every setter
 * passes through SetPropertyValue, so the owning Session records each change and writes it on the
 * next commit. The class adds no checks of its own.
 */
namespace RenviRen.MELRATRA
{
    using DevExpress.Xpo;
    
    /// <summary>
    /// XPLiteObject is the lighter XPO base class, so this table carries no optimistic-locking or
    /// deferred-deletion columns. A delete removes the row at once.
    /// </summary>
    [Persistent(@"lc.Information")]
    public class lc_Information : XPLiteObject
    {
        private int fInformationId;
        /// <summary>
        /// Key(true) lets XPO generate the id when a new object is first saved. Until then, a new
        /// object reads the int default of 0.
        /// </summary>
        [Key(true)]
        public int InformationId
        {
            get
            {
                return fInformationId;
            }
            set
            {
                SetPropertyValue<int>(nameof(InformationId), ref fInformationId, value);
            }
        }
        
        private short fProductType;
        public short ProductType
        {
            get
            {
                return fProductType;
            }
            set
            {
                SetPropertyValue<short>(nameof(ProductType), ref fProductType, value);
            }
        }
        
        private string fManufacturerCodeLensOrCoating;
        [Size(6)]
        public string ManufacturerCodeLensOrCoating
        {
            get
            {
                return fManufacturerCodeLensOrCoating;
            }
            set
            {
                SetPropertyValue<string>(nameof(ManufacturerCodeLensOrCoating), ref fManufacturerCodeLensOrCoating, value);
            }
        }
        
        private short fInformationType;
        public short InformationType
        {
            get
            {
                return fInformationType;
            }
            set
            {
                SetPropertyValue<short>(nameof(InformationType), ref fInformationType, value);
            }
        }
        
        /// <summary>
        /// Nothing here keeps LineNumber unique or in sequence for a given code and
        /// InformationType. Any order of the text lines comes from the query that loads them.
        /// </summary>
        private short fLineNumber;
        public short LineNumber
        {
            get
            {
                return fLineNumber;
            }
            set
            {
                SetPropertyValue<short>(nameof(LineNumber), ref fLineNumber, value);
            }
        }
        
        private string fInformationLine;
        [Size(250)]
        public string InformationLine
        {
            get
            {
                return fInformationLine;
            }
            set
            {
                SetPropertyValue<string>(nameof(InformationLine), ref fInformationLine, value);
            }
        }

        /// <summary>
        /// XPO calls this constructor both for objects created in code and for rows it loads. The
        /// object stays bound to the given session.
        /// </summary>
        public lc_Information(Session session) : 
                base(session)
        {
        }
        
        /// <summary>
        /// XPO runs this only for objects created in code, not for loaded rows, so it is where
        /// defaults belong. At present it only calls the base.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
