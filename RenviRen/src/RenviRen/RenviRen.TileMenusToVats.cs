namespace RenviRen {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Xpo.DB.Helpers;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    
    
    /// <summary>
    ///Represents a product categorization node that defines how products are grouped and organized in the collector's tile menu interface. Each user can have their own menu customization.
    ///<para>Category nodes form part of a hierarchical structure where each node can contain product style references, enabling efficient navigation and organization of products within the menu system.</para>
    /// </summary>
    public class TileMenuCategories : XPLiteObject {
        
        /// <summary>
        ///CategoryId Unique identifier for each tile menu category node
        ///<para>Serves as the primary key for the TileMenuCategories table and is used as a foreign key reference in TileMenuStyles</para>
        /// </summary>
        int fTileMenuCategoryId;
        
        /// <summary>
        ///Name The display label for the tile menu category
        ///<para>Stores the text name of the category that appears in the user interface, enabling users to identify and select product categories in the tile-based menu system</para>
        /// </summary>
        string fName;
        
        /// <summary>
        ///ColorName Color identifier for UI display of tile menu category, Blue, Red, Green, Gray, Orange, Yellow, Purple, Tan, Pink
        ///<para>Defines the color of the tile in the collector's menu interface. Uses standardized color names.</para>
        /// </summary>
        string fColorName;
        
        /// <summary>
        ///ItemIndex Display order for product categorization tiles in the category menu grid
        ///<para>Determines the sequence in which category nodes appear in the collector's menu interface</para>
        /// </summary>
        int fItemIndex;
        
        public TileMenuCategories(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [KeyAttribute(true)]
        public int TileMenuCategoryId {
            get {
                return this.fTileMenuCategoryId;
            }
            set {
                SetPropertyValue<int>("TileMenuCategoryId", ref this.fTileMenuCategoryId, value);
            }
        }
        
        public string Name {
            get {
                return this.fName;
            }
            set {
                SetPropertyValue<string>("Name", ref this.fName, value);
            }
        }
        
        public string ColorName {
            get {
                return this.fColorName;
            }
            set {
                SetPropertyValue<string>("ColorName", ref this.fColorName, value);
            }
        }
        
        public int ItemIndex {
            get {
                return this.fItemIndex;
            }
            set {
                SetPropertyValue<int>("ItemIndex", ref this.fItemIndex, value);
            }
        }
        
        [AssociationAttribute("TileMenuStylesReferencesTileMenuCategories")]
        public XPCollection<TileMenuStyles> TileMenuStylesCollection {
            get {
                return GetCollection<TileMenuStyles>("TileMenuStylesCollection");
            }
        }
    }
    
    /// <summary>
    ///Represents the individual product assignments (leaf nodes) within each category node in the product categorization hierarchy. Also known as CategoryStyles or MenuItems.
    ///<para>Each tile menu style defines which product style is assigned to a specific category node and its position within that node, enabling collectors to organize their menu interface efficiently for field operations.</para>
    /// </summary>
    public class TileMenuStyles : XPLiteObject {
        
        /// <summary>
        ///TileMenuStyleId Unique identifier for the product assignment to the tile menu category (category style)
        ///<para>Serves as the primary key for product assignment records</para>
        /// </summary>
        int fTileMenuStyleId;
        
        /// <summary>
        ///TileMenuCategoryId Product categorization node reference
        ///<para>Foreign key reference to the parent tile menu category that this product style (category style) belongs to</para>
        /// </summary>
        TileMenuCategories fTileMenuCategoryId;
        
        /// <summary>
        ///StyleId Product style reference
        ///<para>Foreign key reference to the specific product style that is assigned to the category node</para>
        /// </summary>
        Styles fStyleId;
        
        /// <summary>
        ///ItemIndex Display order for product style assignments within the category node in the product categorization hierarchy
        ///<para>Determines the sequence in which product styles appear within their assigned category node</para>
        /// </summary>
        int fItemIndex;
        
        public TileMenuStyles(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [KeyAttribute(true)]
        public int TileMenuStyleId {
            get {
                return this.fTileMenuStyleId;
            }
            set {
                SetPropertyValue<int>("TileMenuStyleId", ref this.fTileMenuStyleId, value);
            }
        }
        
        [AssociationAttribute("TileMenuStylesReferencesTileMenuCategories")]
        public TileMenuCategories TileMenuCategoryId {
            get {
                return this.fTileMenuCategoryId;
            }
            set {
                SetPropertyValue<TileMenuCategories>("TileMenuCategoryId", ref this.fTileMenuCategoryId, value);
            }
        }
        
        [AssociationAttribute("TileMenuStylesReferencesStyles")]
        public Styles StyleId {
            get {
                return this.fStyleId;
            }
            set {
                SetPropertyValue<Styles>("StyleId", ref this.fStyleId, value);
            }
        }
        
        public int ItemIndex {
            get {
                return this.fItemIndex;
            }
            set {
                SetPropertyValue<int>("ItemIndex", ref this.fItemIndex, value);
            }
        }
    }
    
    /// <summary>
    ///Represents a comprehensive time dimension table used for date/time analysis and reporting across the system.
    ///<para>Contains pre-calculated date/time values and their formatted names for various time periods (day, week, month, year) to support business intelligence and reporting functions.</para>
    /// </summary>
    public class Time : XPLiteObject {
        
        /// <summary>
        ///PK_Date Primary key - the actual date value
        ///<para>Serves as the primary key for time dimension analysis</para>
        /// </summary>
        DateTime fPK_Date;
        
        /// <summary>
        ///Date_Name Formatted display name for the full date (e.g., "20 September 2025")
        ///<para>Provides human-readable date formatting for reports and displays</para>
        /// </summary>
        string fDate_Name;
        
        /// <summary>
        ///Year The date dimension table is designed to support traditional year structure analysis
        ///<para>The date dimension table is designed to support traditional year structure analysis</para>
        /// </summary>
        DateTime fYear;
        
        /// <summary>
        ///Year_Name Formatted display name for the year (e.g., "2025")
        ///<para>Shows the year value in simple text format</para>
        /// </summary>
        string fYear_Name;
        
        /// <summary>
        ///Month Date value representing the beginning of the month
        ///<para>Used for monthly period calculations and reporting</para>
        /// </summary>
        DateTime fMonth;
        
        /// <summary>
        ///Month_Name Formatted display name for the month (e.g., "September 2025")
        ///<para>Combines month and year for clear period identification</para>
        /// </summary>
        string fMonth_Name;
        
        /// <summary>
        ///Week Date value representing the beginning of the week
        ///<para>Used for weekly period calculations and reporting</para>
        /// </summary>
        DateTime fWeek;
        
        /// <summary>
        ///Week_Name Formatted display name for the week (e.g., "2025 - Week 4/September")
        ///<para>Shows year, week number, and month for clear weekly identification</para>
        /// </summary>
        string fWeek_Name;
        
        /// <summary>
        ///Day_Of_Year Sequential day number within the calendar year (1-365/366)
        ///<para>Used for annual day-by-day analysis and sorting</para>
        /// </summary>
        int fDay_Of_Year;
        
        /// <summary>
        ///Day_Of_Year_Name Formatted display name for day of year (e.g., "Day 263/2025")
        ///<para>Combines day number with year for clear identification</para>
        /// </summary>
        string fDay_Of_Year_Name;
        
        /// <summary>
        ///Day_Of_Month Sequential day number within the month (1-31)
        ///<para>Used for monthly day-by-day analysis and sorting</para>
        /// </summary>
        int fDay_Of_Month;
        
        /// <summary>
        ///Day_Of_Month_Name Formatted display name for day of month (e.g., "Day 20/September")
        ///<para>Combines day number with month for clear identification</para>
        /// </summary>
        string fDay_Of_Month_Name;
        
        /// <summary>
        ///Day_Of_Week Sequential day number within the week (1=Monday, 7=Sunday)
        ///<para>Used for weekly day-by-day analysis and sorting starting with Monday</para>
        /// </summary>
        int fDay_Of_Week;
        
        /// <summary>
        ///Day_Of_Week_Name Formatted display name for day of the week (e.g., "Saturday")
        ///<para>Shows the day name in simple text format</para>
        /// </summary>
        string fDay_Of_Week_Name;
        
        /// <summary>
        ///Week_Of_Year Sequential week number within the calendar year (1-52/53)
        ///<para>Used for annual week-by-week analysis</para>
        /// </summary>
        int fWeek_Of_Year;
        
        /// <summary>
        ///Week_Of_Year_Name Formatted display name for week of year (e.g., "Week 38/2025")
        ///<para>Combines week number with year for clear identification</para>
        /// </summary>
        string fWeek_Of_Year_Name;
        
        /// <summary>
        ///Month_Of_Year Month number within the year (1=January, 12=December)
        ///<para>Used for annual month-by-month analysis</para>
        /// </summary>
        int fMonth_Of_Year;
        
        /// <summary>
        ///Month_Of_Year_Name Formatted display name for month of the year (e.g., "September")
        ///<para>Shows the month name in simple text format</para>
        /// </summary>
        string fMonth_Of_Year_Name;
        
        public Time(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [KeyAttribute()]
        public DateTime PK_Date {
            get {
                return this.fPK_Date;
            }
            set {
                SetPropertyValue<DateTime>("PK_Date", ref this.fPK_Date, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Date_Name {
            get {
                return this.fDate_Name;
            }
            set {
                SetPropertyValue<string>("Date_Name", ref this.fDate_Name, value);
            }
        }
        
        public DateTime Year {
            get {
                return this.fYear;
            }
            set {
                SetPropertyValue<DateTime>("Year", ref this.fYear, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Year_Name {
            get {
                return this.fYear_Name;
            }
            set {
                SetPropertyValue<string>("Year_Name", ref this.fYear_Name, value);
            }
        }
        
        public DateTime Month {
            get {
                return this.fMonth;
            }
            set {
                SetPropertyValue<DateTime>("Month", ref this.fMonth, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Month_Name {
            get {
                return this.fMonth_Name;
            }
            set {
                SetPropertyValue<string>("Month_Name", ref this.fMonth_Name, value);
            }
        }
        
        public DateTime Week {
            get {
                return this.fWeek;
            }
            set {
                SetPropertyValue<DateTime>("Week", ref this.fWeek, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Week_Name {
            get {
                return this.fWeek_Name;
            }
            set {
                SetPropertyValue<string>("Week_Name", ref this.fWeek_Name, value);
            }
        }
        
        public int Day_Of_Year {
            get {
                return this.fDay_Of_Year;
            }
            set {
                SetPropertyValue<int>("Day_Of_Year", ref this.fDay_Of_Year, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Day_Of_Year_Name {
            get {
                return this.fDay_Of_Year_Name;
            }
            set {
                SetPropertyValue<string>("Day_Of_Year_Name", ref this.fDay_Of_Year_Name, value);
            }
        }
        
        public int Day_Of_Month {
            get {
                return this.fDay_Of_Month;
            }
            set {
                SetPropertyValue<int>("Day_Of_Month", ref this.fDay_Of_Month, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Day_Of_Month_Name {
            get {
                return this.fDay_Of_Month_Name;
            }
            set {
                SetPropertyValue<string>("Day_Of_Month_Name", ref this.fDay_Of_Month_Name, value);
            }
        }
        
        public int Day_Of_Week {
            get {
                return this.fDay_Of_Week;
            }
            set {
                SetPropertyValue<int>("Day_Of_Week", ref this.fDay_Of_Week, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Day_Of_Week_Name {
            get {
                return this.fDay_Of_Week_Name;
            }
            set {
                SetPropertyValue<string>("Day_Of_Week_Name", ref this.fDay_Of_Week_Name, value);
            }
        }
        
        public int Week_Of_Year {
            get {
                return this.fWeek_Of_Year;
            }
            set {
                SetPropertyValue<int>("Week_Of_Year", ref this.fWeek_Of_Year, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Week_Of_Year_Name {
            get {
                return this.fWeek_Of_Year_Name;
            }
            set {
                SetPropertyValue<string>("Week_Of_Year_Name", ref this.fWeek_Of_Year_Name, value);
            }
        }
        
        public int Month_Of_Year {
            get {
                return this.fMonth_Of_Year;
            }
            set {
                SetPropertyValue<int>("Month_Of_Year", ref this.fMonth_Of_Year, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Month_Of_Year_Name {
            get {
                return this.fMonth_Of_Year_Name;
            }
            set {
                SetPropertyValue<string>("Month_Of_Year_Name", ref this.fMonth_Of_Year_Name, value);
            }
        }
    }
    
    /// <summary>
    ///Represents a cryptographic signature record stored in the database for fiscal and transaction verification purposes.
    ///<para>Used to store digital signatures of financial transactions and fiscal documents generated by POS terminals and fiscal modules for legal compliance and audit trails.</para>
    /// </summary>
    public class TransactionsSignatures : XPLiteObject {
        
        /// <summary>
        ///TransactionSignatureId Unique identifier for the transaction signature record
        ///<para>Serves as the primary key for tracking individual signature records in the database</para>
        /// </summary>
        int fTransactionSignatureId;
        
        /// <summary>
        ///StoreId Reference to the store where the transaction occurred
        ///<para>Links the signature to a specific store location for multi-location transaction verification</para>
        /// </summary>
        Stores fStoreId;
        
        /// <summary>
        ///CashRegister The cash register number that generated the transaction
        ///<para>Identifies which POS terminal created the transaction that requires signature verification</para>
        /// </summary>
        byte fCashRegister;
        
        /// <summary>
        ///Type Transaction type identifier (e.g., "ZRAP", "URAP", "SETTLESILVER", "SETTLEGOLD", "CLOSE", "DEPOSIT", "WITHDRAWAL")
        ///<para>Categorizes the signature based on the type of transaction or fiscal operation being signed</para>
        /// </summary>
        string fType;
        
        /// <summary>
        ///Key Unique GUID key that identifies the specific transaction or fiscal document being signed
        ///<para>Links the signature to the specific transaction record it authenticates</para>
        /// </summary>
        Guid fKey;
        
        /// <summary>
        ///SignatureHash Cryptographic hash value representing the digital signature
        ///<para>Contains the actual signature data used for verification of transaction integrity. Original source was Base64 encoded</para>
        /// </summary>
        byte[] fSignatureHash;
        
        /// <summary>
        ///CreateTime Timestamp when the signature was created and stored
        ///<para>Records the exact date and time when the transaction signature was generated for audit trail purposes</para>
        /// </summary>
        DateTime fCreateTime;
        
        private System.Nullable<bool> fIsValid;
        
        public TransactionsSignatures(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [KeyAttribute(true)]
        public int TransactionSignatureId {
            get {
                return this.fTransactionSignatureId;
            }
            set {
                SetPropertyValue<int>("TransactionSignatureId", ref this.fTransactionSignatureId, value);
            }
        }
        
        [AssociationAttribute("TransactionsSignaturesReferencesStores")]
        public Stores StoreId {
            get {
                return this.fStoreId;
            }
            set {
                SetPropertyValue<Stores>("StoreId", ref this.fStoreId, value);
            }
        }
        
        public byte CashRegister {
            get {
                return this.fCashRegister;
            }
            set {
                SetPropertyValue<byte>("CashRegister", ref this.fCashRegister, value);
            }
        }
        
        [SizeAttribute(100)]
        public string Type {
            get {
                return this.fType;
            }
            set {
                SetPropertyValue<string>("Type", ref this.fType, value);
            }
        }
        
        public Guid Key {
            get {
                return this.fKey;
            }
            set {
                SetPropertyValue<Guid>("Key", ref this.fKey, value);
            }
        }
        
        public byte[] SignatureHash {
            get {
                return this.fSignatureHash;
            }
            set {
                SetPropertyValue<byte[]>("SignatureHash", ref this.fSignatureHash, value);
            }
        }
        
        public DateTime CreateTime {
            get {
                return this.fCreateTime;
            }
            set {
                SetPropertyValue<DateTime>("CreateTime", ref this.fCreateTime, value);
            }
        }
        
        [NonPersistent()]
        public System.Nullable<bool> IsValid {
            get {
                return this.fIsValid;
            }
            set {
                this.fIsValid = value;
            }
        }
    }
    
    /// <summary>
    ///Represents internationalized text translations for the IPOS system, enabling multi-language support for all user-facing content.
    ///<para>Stores language-specific translations for labels, messages, and other text elements, organized by category and key for efficient retrieval and management across supported languages.</para>
    /// </summary>
    public class Translations : XPLiteObject {
        
        /// <summary>
        ///TranslationId Unique identifier for each translation record
        ///<para>Auto-incrementing primary key that uniquely identifies each translation entry</para>
        /// </summary>
        int fTranslationId;
        
        /// <summary>
        ///Category Logical grouping category for organizing translations
        ///<para>Used to group related translations together, such as "Shop" for customer shop-related text. Empty values indicate general or script-based translations</para>
        /// </summary>
        string fCategory;
        
        /// <summary>
        ///Key Translation lookup key within the specified category
        ///<para>Unique identifier within the category (and OBJECT_SHEET combination) used to retrieve the translation. Contains short text keys like "DATE", "HELLO", "CONTINUE"</para>
        /// </summary>
        string fKey;
        
        /// <summary>
        ///LanguageId Reference to the language for this translation
        ///<para>Links to the Languages table to specify which language this translated text represents. Uses 5-character language codes (LANGUAGE table uses 3-character IsoCode)</para>
        /// </summary>
        Languages fLanguageId;
        
        /// <summary>
        ///Name The translated text content
        ///<para>Contains the actual translated text in the specified language. For USER OBJECT_SHEET entries, contains script content in .NET scripting language</para>
        /// </summary>
        string fName;
        
        public Translations(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [KeyAttribute(true)]
        public int TranslationId {
            get {
                return this.fTranslationId;
            }
            set {
                SetPropertyValue<int>("TranslationId", ref this.fTranslationId, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Category {
            get {
                return this.fCategory;
            }
            set {
                SetPropertyValue<string>("Category", ref this.fCategory, value);
            }
        }
        
        [SizeAttribute(20)]
        public string Key {
            get {
                return this.fKey;
            }
            set {
                SetPropertyValue<string>("Key", ref this.fKey, value);
            }
        }
        
        [SizeAttribute(5), AssociationAttribute("TranslationsReferencesLanguages")]
        public Languages LanguageId {
            get {
                return this.fLanguageId;
            }
            set {
                SetPropertyValue<Languages>("LanguageId", ref this.fLanguageId, value);
            }
        }
        
        [SizeAttribute(1000)]
        public string Name {
            get {
                return this.fName;
            }
            set {
                SetPropertyValue<string>("Name", ref this.fName, value);
            }
        }
    }
    
    /// <summary>
    ///Represents trial contact lenses that can be issued to customers for fitting and trial purposes.
    ///<para>Used for tracking trial lens inventory, customer trial sessions, and lens transfers between locations, with support for both eye specifications and material tracking.</para>
    /// </summary>
    public class TrialLenses : XPLiteObject {
        
        /// <summary>
        ///TrialLensesId Primary key - unique identifier for each trial lens record
        ///<para>Auto-generated GUID that uniquely identifies each trial lens pair</para>
        /// </summary>
        Guid fTrialLensesId;
        
        /// <summary>
        ///Number User-friendly sequential number for the trial lens record
        ///<para>Unique numeric identifier for this specific trial lens pair</para>
        /// </summary>
        int fNumber;
        
        /// <summary>
        ///StoreId Reference to the store where these trial lenses are stored or issued from
        ///<para>Links the trial lens pair to the specific store location</para>
        /// </summary>
        Stores fStoreId;
        
        /// <summary>
        ///ContactId Reference to the customer (contact) who has been issued these trial lenses
        ///<para>Links trial lenses to a specific customer. If this trial is for a prescription the 'receipt scan' might not link to a contact</para>
        /// </summary>
        Contacts fContactId;
        
        /// <summary>
        ///StyleIdRightEye Reference to the contact lens model/style for the right eye from the STYLES table
        ///<para>Links to the Styles entity which contains material information and other lens style details</para>
        /// </summary>
        Styles fStyleIdRightEye;
        
        /// <summary>
        ///StyleIdLeftEye Reference to the contact lens model/style for the left eye from the STYLES table
        ///<para>Links to the Styles entity which contains material information and other lens style details. For identical pairs, this matches StyleIdRightEye</para>
        /// </summary>
        Styles fStyleIdLeftEye;
        
        /// <summary>
        ///CreatedBy Username of the user who created this trial lens record
        ///<para>Identifies who entered or modified the trial lens information in the system</para>
        /// </summary>
        string fCreatedBy;
        
        /// <summary>
        ///ModifyTime Timestamp when this record was last modified
        ///<para>Tracks when trial lens information was last updated in the system, separate from CreateTime</para>
        /// </summary>
        DateTime fModifyTime;
        
        /// <summary>
        ///ExpiryDate Date when the trial lenses are set to expire
        ///<para>Indicates when the trial lens pair will expire and should no longer be used</para>
        /// </summary>
        DateTime fExpiryDate;
        
        /// <summary>
        ///ReceiveTime Date and time when the trial lenses were received into inventory
        ///<para>Tracks when the trial lenses were received at the original store location</para>
        /// </summary>
        DateTime fReceiveTime;
        
        /// <summary>
        ///TransferTime Date and time when the trial lenses were transferred to another store
        ///<para>Tracks when the trial lenses were moved between store locations. Default value is "2000-01-01 00:01:00"</para>
        /// </summary>
        DateTime fTransferTime;
        
        /// <summary>
        ///R_BASE1 The first base curve measurement for the right eye
        ///<para>Base curve 1 specification for the right eye contact lens</para>
        /// </summary>
        string fR_BASE1;
        
        /// <summary>
        ///R_BASE2 The second base curve measurement for the right eye
        ///<para>Base curve 2 specification for the right eye contact lens</para>
        /// </summary>
        string fR_BASE2;
        
        /// <summary>
        ///R_DIAMETER The diameter measurement for the right eye contact lens
        ///<para>Physical diameter specification for the right eye contact lens</para>
        /// </summary>
        string fR_DIAMETER;
        
        /// <summary>
        ///R_SPHERE The sphere power prescription for the right eye
        ///<para>Spherical power correction needed for the right eye</para>
        /// </summary>
        string fR_SPHERE;
        
        /// <summary>
        ///R_CYLINDER The cylinder power prescription for the right eye (for astigmatism)
        ///<para>Cylindrical (astigmatic) power correction needed for the right eye</para>
        /// </summary>
        string fR_CYLINDER;
        
        /// <summary>
        ///R_AXIS The axis angle for astigmatic correction in the right eye
        ///<para>Axis angle necessary for astigmatic correction in the right eye</para>
        /// </summary>
        string fR_AXIS;
        
        /// <summary>
        ///R_ADD The add power for multifocal correction in the right eye
        ///<para>Additional power for multifocal/near vision correction in the right eye</para>
        /// </summary>
        string fR_ADD;
        
        /// <summary>
        ///R_NOTES Additional notes or specifications for the right eye lens
        ///<para>Free-text notes about the right eye lens specifications or fitting</para>
        /// </summary>
        string fR_NOTES;
        
        /// <summary>
        ///L_BASE1 The first base curve measurement for the left eye
        ///<para>Base curve 1 specification for the left eye contact lens</para>
        /// </summary>
        string fL_BASE1;
        
        /// <summary>
        ///L_BASE2 The second base curve measurement for the left eye
        ///<para>Base curve 2 specification for the left eye contact lens</para>
        /// </summary>
        string fL_BASE2;
        
        /// <summary>
        ///L_DIAMETER The diameter measurement for the left eye contact lens
        ///<para>Physical diameter specification for the left eye contact lens</para>
        /// </summary>
        string fL_DIAMETER;
        
        /// <summary>
        ///L_SPHERE The sphere power prescription for the left eye
        ///<para>Spherical power correction needed for the left eye</para>
        /// </summary>
        string fL_SPHERE;
        
        /// <summary>
        ///L_CYLINDER The cylinder power prescription for the left eye (for astigmatism)
        ///<para>Cylindrical (astigmatic) power correction needed for the left eye</para>
        /// </summary>
        string fL_CYLINDER;
        
        /// <summary>
        ///L_AXIS The axis angle for astigmatic correction in the left eye
        ///<para>Axis angle necessary for astigmatic correction in the left eye</para>
        /// </summary>
        string fL_AXIS;
        
        /// <summary>
        ///L_ADD The add power for multifocal correction in the left eye
        ///<para>Additional power for multifocal/near vision correction in the left eye</para>
        /// </summary>
        string fL_ADD;
        
        /// <summary>
        ///L_NOTES Additional notes or specifications for the left eye lens
        ///<para>Free-text notes about the left eye lens specifications or fitting</para>
        /// </summary>
        string fL_NOTES;
        
        /// <summary>
        ///Notes General notes or comments about the trial lenses
        ///<para>Free-text notes about the trial lens pair or fitting process</para>
        /// </summary>
        string fNotes;
        
        /// <summary>
        ///PrescriberId Reference to the prescriber (optician) who prescribed or recommended these trial lenses
        ///<para>Links the trial lens fitting to the professional who prescribed the lenses</para>
        /// </summary>
        Prescribers fPrescriberId;
        
        /// <summary>
        ///OpticianId Reference to the user (optician) who performed the trial lens fitting
        ///<para>Links to the SecuritySystemUser who actually performed the fitting session, may be the same as PrescriberId or different. This relationship is stored in OpticiansTrialLenses table</para>
        /// </summary>
        SecuritySystemUser fOpticianId;
        
        /// <summary>
        ///CreateTime Timestamp when the trial lens record was created
        ///<para>Records when this trial lens pair was first entered into the system</para>
        /// </summary>
        DateTime fCreateTime;
        
        public TrialLenses(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
            TrialLensesId = DevExpress.Xpo.XpoDefault.NewGuid();
        }
        
        [KeyAttribute(true)]
        public Guid TrialLensesId {
            get {
                return this.fTrialLensesId;
            }
            set {
                SetPropertyValue<Guid>("TrialLensesId", ref this.fTrialLensesId, value);
            }
        }
        
        [IndexedAttribute(Name="IDX_TrialLenses_TrialLensesNumber", Unique=true)]
        public int Number {
            get {
                return this.fNumber;
            }
            set {
                SetPropertyValue<int>("Number", ref this.fNumber, value);
            }
        }
        
        [AssociationAttribute("TrialLensesReferencesStores")]
        public Stores StoreId {
            get {
                return this.fStoreId;
            }
            set {
                SetPropertyValue<Stores>("StoreId", ref this.fStoreId, value);
            }
        }
        
        [AssociationAttribute("TrialLensesReferencesContacts")]
        public Contacts ContactId {
            get {
                return this.fContactId;
            }
            set {
                SetPropertyValue<Contacts>("ContactId", ref this.fContactId, value);
            }
        }
        
        [AssociationAttribute("TrialLensesReferencesStyles1")]
        public Styles StyleIdRightEye {
            get {
                return this.fStyleIdRightEye;
            }
            set {
                SetPropertyValue<Styles>("StyleIdRightEye", ref this.fStyleIdRightEye, value);
            }
        }
        
        [AssociationAttribute("TrialLensesReferencesStyles")]
        public Styles StyleIdLeftEye {
            get {
                return this.fStyleIdLeftEye;
            }
            set {
                SetPropertyValue<Styles>("StyleIdLeftEye", ref this.fStyleIdLeftEye, value);
            }
        }
        
        public string CreatedBy {
            get {
                return this.fCreatedBy;
            }
            set {
                SetPropertyValue<string>("CreatedBy", ref this.fCreatedBy, value);
            }
        }
        
        public DateTime ModifyTime {
            get {
                return this.fModifyTime;
            }
            set {
                SetPropertyValue<DateTime>("ModifyTime", ref this.fModifyTime, value);
            }
        }
        
        public DateTime ExpiryDate {
            get {
                return this.fExpiryDate;
            }
            set {
                SetPropertyValue<DateTime>("ExpiryDate", ref this.fExpiryDate, value);
            }
        }
        
        public DateTime ReceiveTime {
            get {
                return this.fReceiveTime;
            }
            set {
                SetPropertyValue<DateTime>("ReceiveTime", ref this.fReceiveTime, value);
            }
        }
        
        public DateTime TransferTime {
            get {
                return this.fTransferTime;
            }
            set {
                SetPropertyValue<DateTime>("TransferTime", ref this.fTransferTime, value);
            }
        }
        
        [SizeAttribute(50)]
        public string R_BASE1 {
            get {
                return this.fR_BASE1;
            }
            set {
                SetPropertyValue<string>("R_BASE1", ref this.fR_BASE1, value);
            }
        }
        
        [SizeAttribute(50)]
        public string R_BASE2 {
            get {
                return this.fR_BASE2;
            }
            set {
                SetPropertyValue<string>("R_BASE2", ref this.fR_BASE2, value);
            }
        }
        
        [SizeAttribute(50)]
        public string R_DIAMETER {
            get {
                return this.fR_DIAMETER;
            }
            set {
                SetPropertyValue<string>("R_DIAMETER", ref this.fR_DIAMETER, value);
            }
        }
        
        [SizeAttribute(50)]
        public string R_SPHERE {
            get {
                return this.fR_SPHERE;
            }
            set {
                SetPropertyValue<string>("R_SPHERE", ref this.fR_SPHERE, value);
            }
        }
        
        [SizeAttribute(50)]
        public string R_CYLINDER {
            get {
                return this.fR_CYLINDER;
            }
            set {
                SetPropertyValue<string>("R_CYLINDER", ref this.fR_CYLINDER, value);
            }
        }
        
        [SizeAttribute(50)]
        public string R_AXIS {
            get {
                return this.fR_AXIS;
            }
            set {
                SetPropertyValue<string>("R_AXIS", ref this.fR_AXIS, value);
            }
        }
        
        [SizeAttribute(50)]
        public string R_ADD {
            get {
                return this.fR_ADD;
            }
            set {
                SetPropertyValue<string>("R_ADD", ref this.fR_ADD, value);
            }
        }
        
        [SizeAttribute(1000)]
        public string R_NOTES {
            get {
                return this.fR_NOTES;
            }
            set {
                SetPropertyValue<string>("R_NOTES", ref this.fR_NOTES, value);
            }
        }
        
        [SizeAttribute(50)]
        public string L_BASE1 {
            get {
                return this.fL_BASE1;
            }
            set {
                SetPropertyValue<string>("L_BASE1", ref this.fL_BASE1, value);
            }
        }
        
        [SizeAttribute(50)]
        public string L_BASE2 {
            get {
                return this.fL_BASE2;
            }
            set {
                SetPropertyValue<string>("L_BASE2", ref this.fL_BASE2, value);
            }
        }
        
        [SizeAttribute(50)]
        public string L_DIAMETER {
            get {
                return this.fL_DIAMETER;
            }
            set {
                SetPropertyValue<string>("L_DIAMETER", ref this.fL_DIAMETER, value);
            }
        }
        
        [SizeAttribute(50)]
        public string L_SPHERE {
            get {
                return this.fL_SPHERE;
            }
            set {
                SetPropertyValue<string>("L_SPHERE", ref this.fL_SPHERE, value);
            }
        }
        
        [SizeAttribute(50)]
        public string L_CYLINDER {
            get {
                return this.fL_CYLINDER;
            }
            set {
                SetPropertyValue<string>("L_CYLINDER", ref this.fL_CYLINDER, value);
            }
        }
        
        [SizeAttribute(50)]
        public string L_AXIS {
            get {
                return this.fL_AXIS;
            }
            set {
                SetPropertyValue<string>("L_AXIS", ref this.fL_AXIS, value);
            }
        }
        
        [SizeAttribute(50)]
        public string L_ADD {
            get {
                return this.fL_ADD;
            }
            set {
                SetPropertyValue<string>("L_ADD", ref this.fL_ADD, value);
            }
        }
        
        [SizeAttribute(1000)]
        public string L_NOTES {
            get {
                return this.fL_NOTES;
            }
            set {
                SetPropertyValue<string>("L_NOTES", ref this.fL_NOTES, value);
            }
        }
        
        [SizeAttribute(1000)]
        public string Notes {
            get {
                return this.fNotes;
            }
            set {
                SetPropertyValue<string>("Notes", ref this.fNotes, value);
            }
        }
        
        [AssociationAttribute()]
        public Prescribers PrescriberId {
            get {
                return this.fPrescriberId;
            }
            set {
                SetPropertyValue<Prescribers>("PrescriberId", ref this.fPrescriberId, value);
            }
        }
        
        [AssociationAttribute("OpticiansTrialLensesReferencesSecuritySystemUser")]
        public SecuritySystemUser OpticianId {
            get {
                return this.fOpticianId;
            }
            set {
                SetPropertyValue<SecuritySystemUser>("OpticianId", ref this.fOpticianId, value);
            }
        }
        
        [PersistentAttribute("CreateTime ")]
        public DateTime CreateTime {
            get {
                return this.fCreateTime;
            }
            set {
                SetPropertyValue<DateTime>("CreateTime", ref this.fCreateTime, value);
            }
        }
    }
    
    /// <summary>
    ///Represents a unit of measurement for products. Serves as a reference list for classifying and categorizing products by their measurement unit type. Also known as PIECE.
    ///<para>UnitsOfMeasure are maintained centrally and referenced by products to ensure consistent measurement classification across the system.</para>
    /// </summary>
    public class UnitsOfMeasure : XPLiteObject {
        
        /// <summary>
        ///UnitOfMeasureId Primary key identifier for the unit of measure record
        ///<para>Auto-generated unique identifier used for internal database relationships</para>
        /// </summary>
        int fUnitOfMeasureId;
        
        /// <summary>
        ///Code User-defined code for the unit of measure with unique constraint
        ///<para>Short identifier code that must be unique across all units of measure. Used for quick reference and integration with external systems. Samples; Each,  Kg, EA, Kgs</para>
        /// </summary>
        string fCode;
        
        /// <summary>
        ///Name Descriptive name of the unit of measure
        ///<para>Human-readable name that describes the unit (e.g., "Each", "Kilogram", "Box"). Used in user interfaces and reports</para>
        /// </summary>
        string fName;
        
        /// <summary>
        ///DecimalPlaces Default number of decimal places for quantities using this unit
        ///<para>Controls precision display for quantities (e.g., 0 for whole numbers, 2 for decimal precision). Helps standardize quantity entry and display</para>
        /// </summary>
        int fDecimalPlaces;
        
        [SizeAttribute(100)]
        private string fExternalId;
        
        public UnitsOfMeasure(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [KeyAttribute(true)]
        public int UnitOfMeasureId {
            get {
                return this.fUnitOfMeasureId;
            }
            set {
                SetPropertyValue<int>("UnitOfMeasureId", ref this.fUnitOfMeasureId, value);
            }
        }
        
        [SizeAttribute(50)]
        public string Code {
            get {
                return this.fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref this.fCode, value);
            }
        }
        
        [SizeAttribute(500)]
        public string Name {
            get {
                return this.fName;
            }
            set {
                SetPropertyValue<string>("Name", ref this.fName, value);
            }
        }
        
        public int DecimalPlaces {
            get {
                return this.fDecimalPlaces;
            }
            set {
                SetPropertyValue<int>("DecimalPlaces", ref this.fDecimalPlaces, value);
            }
        }
        
        public string ExternalId {
            get {
                return this.fExternalId;
            }
            set {
                SetPropertyValue<string>("ExternalId", ref this.fExternalId, value);
            }
        }
        
        [AssociationAttribute("ProductsReferencesUnitsOfMeasure")]
        public XPCollection<Products> ProductsCollection {
            get {
                return GetCollection<Products>("ProductsCollection");
            }
        }
        
        [AssociationAttribute("BuyerPlanProductsReferencesUnitsOfMeasure")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection {
            get {
                return GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection");
            }
        }
        
        public override string ToString() {
            return this.Name;
        }
    }
    
    /// <summary>
    ///Represents a list of Value Added Tax rates used for calculating tax on transactions.
    ///<para>Defines the available VAT rates in the system, each with a unique code for identification and expressed as a percentage rate (e.g. "standard", "0%", "15.5%").</para>
    /// </summary>
    public class Vats : XPLiteObject {
        
        /// <summary>
        ///VatId Unique identifier for each VAT rate record
        ///<para>Serves as the primary key for the Vats table and is used as a foreign key reference in other tables</para>
        /// </summary>
        int fVatId;
        
        /// <summary>
        ///Code User-defined code that uniquely identifies the VAT rate (e.g, "standard", "Zero Rated")
        ///<para>The Code field must be unique across all VAT records (enforced by the IdxVats_Code constraint)</para>
        /// </summary>
        string fCode;
        
        /// <summary>
        ///Name Display name or description of the VAT rate
        ///<para>Provides a human-readable description of the VAT rate for identification purposes</para>
        /// </summary>
        string fName;
        
        public Vats(Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [KeyAttribute(true)]
        public int VatId {
            get {
                return this.fVatId;
            }
            set {
                SetPropertyValue<int>("VatId", ref this.fVatId, value);
            }
        }
        
        [IndexedAttribute(Name="IdxVats_Code", Unique=true), SizeAttribute(50)]
        public string Code {
            get {
                return this.fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref this.fCode, value);
            }
        }
        
        [SizeAttribute(500)]
        public string Name {
            get {
                return this.fName;
            }
            set {
                SetPropertyValue<string>("Name", ref this.fName, value);
            }
        }
        
        public CountryVats GetCountryVat(int countryId) {
            foreach (CountryVats countryVat in CountryVatsCollection) {
                if (countryVat.CountryId.CountryId == countryId) return countryVat;
            }
            throw new System.Exception(TelleRen.Properties.Resources.GeneralVatRatesNotSet);
        }
        
        [AssociationAttribute("CompaniesReferencesVats")]
        public XPCollection<Companies> CompaniesCollection {
            get {
                return GetCollection<Companies>("CompaniesCollection");
            }
        }
        
        [AssociationAttribute("CountryVatsReferencesVats")]
        public XPCollection<CountryVats> CountryVatsCollection {
            get {
                return GetCollection<CountryVats>("CountryVatsCollection");
            }
        }
        
        [AssociationAttribute("FiscalDayCloseVatsReferencesVats")]
        public XPCollection<FiscalDayCloseVats> FiscalDayCloseVatsCollection {
            get {
                return GetCollection<FiscalDayCloseVats>("FiscalDayCloseVatsCollection");
            }
        }
        
        [AssociationAttribute("InvoiceDetailsReferencesVats")]
        public XPCollection<InvoiceDetails> InvoiceDetailsCollection {
            get {
                return GetCollection<InvoiceDetails>("InvoiceDetailsCollection");
            }
        }
        
        [AssociationAttribute("MovementsReferencesVats")]
        public XPCollection<Movements> MovementsCollection {
            get {
                return GetCollection<Movements>("MovementsCollection");
            }
        }
        
        [AssociationAttribute("MovementsReferencesVats1")]
        public XPCollection<Movements> MovementsCollection1 {
            get {
                return GetCollection<Movements>("MovementsCollection1");
            }
        }
        
        [AssociationAttribute("OrderDetailsReferencesVats")]
        public XPCollection<OrderDetails> OrderDetailsCollection {
            get {
                return GetCollection<OrderDetails>("OrderDetailsCollection");
            }
        }
        
        [AssociationAttribute("ProductsReferencesVats")]
        public XPCollection<Products> ProductsCollection {
            get {
                return GetCollection<Products>("ProductsCollection");
            }
        }
        
        [AssociationAttribute("SuspendedReceiptRowsReferencesVats")]
        public XPCollection<SuspendedReceiptRows> SuspendedReceiptRowsCollection {
            get {
                return GetCollection<SuspendedReceiptRows>("SuspendedReceiptRowsCollection");
            }
        }
        
        [AssociationAttribute("OrdersReferencesVats")]
        public XPCollection<Orders> OrdersCollection {
            get {
                return GetCollection<Orders>("OrdersCollection");
            }
        }
        
        [AssociationAttribute()]
        public XPCollection<Contacts> ContactsCollection {
            get {
                return GetCollection<Contacts>("ContactsCollection");
            }
        }
        
        [AssociationAttribute("BuyerPlanProductsReferencesVats")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection {
            get {
                return GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection");
            }
        }
        
        [AssociationAttribute("ProductFamiliesReferencesVats")]
        public XPCollection<ProductFamilies> ProductFamiliesCollection {
            get {
                return GetCollection<ProductFamilies>("ProductFamiliesCollection");
            }
        }
    }
}
