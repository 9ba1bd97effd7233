/*
 * Represents a product line under a producer as an XPO row, with a unique code, a name, a default
 * supplier number, a one-character reorder type and image bytes. A computed, non-stored label
 * joins the producer's name with the line name. Four collections list the products, promotion
 * details, buyer-plan products and store links that reference the line.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class ProducerLines : XPLiteObject
    {
        int fProducerLineId;
        public ProducerLines(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        [Key(true)]
        public int ProducerLineId
        {
            get { return fProducerLineId; }
            set { SetPropertyValue<int>(nameof(ProducerLineId), ref fProducerLineId, value); }
        }
        string fCode;
        [Indexed(Name = "IdxProducerLines_Code", Unique = true), Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        Producers fProducerId;
        [Association(@"ProducerLinesReferencesProducers")]
        public Producers ProducerId
        {
            get { return fProducerId; }
            set { SetPropertyValue<Producers>(nameof(ProducerId), ref fProducerId, value); }
        }
        /// <summary>
        /// A plain int, not an association, so XPO neither loads a supplier object from it nor
        /// keeps it pointing at an existing row.
        /// </summary>
        int fDefaultSupplierId;
        public int DefaultSupplierId
        {
            get { return fDefaultSupplierId; }
            set { SetPropertyValue<int>(nameof(DefaultSupplierId), ref fDefaultSupplierId, value); }
        }
        /// <summary>
        /// A single char column; until it is set, the value is '\0'.
        /// </summary>
        char fReorderType;
        public char ReorderType
        {
            get { return fReorderType; }
            set { SetPropertyValue<char>(nameof(ReorderType), ref fReorderType, value); }
        }
        byte[] fImage;
        public byte[] Image
        {
            get { return fImage; }
            set { SetPropertyValue<byte[]>(nameof(Image), ref fImage, value); }
        }
        /// <summary>
        /// Not stored; it is rebuilt on every read. With producer name P1 and line name L1 it
        /// returns "[P1] L1". With no producer, ?. yields null and string concatenation treats it
        /// as empty, which gives "[] L1".
        /// </summary>
        [NonPersistent]
        public string ProducerWithLineName { get { return "[" + ProducerId?.Name + "] " + Name; } }
        [Association(@"ProductsReferencesProducerLines")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>(nameof(ProductsCollection)); } }
        [Association(@"PromotionDetailsReferencesProducerLines")]
        public XPCollection<PromotionDetails> PromotionDetailsCollection { get { return GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection)); } }
        [Association(@"BuyerPlanProductsReferencesProducerLines")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection)); } }
        [Association(@"StoreProducerLinesReferencesProducerLine")]
        public XPCollection<StoreProducerLines> StoreProducerLinesCollection { get { return GetCollection<StoreProducerLines>(nameof(StoreProducerLinesCollection)); } }

    }

}
