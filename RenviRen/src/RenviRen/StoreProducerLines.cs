/*
 * Links one store to one producer line as a row of its own, with Persistent attributes fixing the
 * column names StoreId and ProducerLineId.
 */
using DevExpress.Xpo;

namespace RenviRen
{
    public class StoreProducerLines : XPLiteObject
    {
        public StoreProducerLines(Session session) : base(session) { }

        private int fStoreProducerLineId;
        /// <summary>
        /// A plain Key without autogeneration means the caller must assign StoreProducerLineId
        /// before committing; otherwise every new row saves with 0 and the keys collide.
        /// </summary>
        [Key]
        public int StoreProducerLineId
        {
            get { return fStoreProducerLineId; }
            set { SetPropertyValue("StoreProducerLineId", ref fStoreProducerLineId, value); }
        }

        [Association("StoreProducerLinesReferencesStore")]
        [Persistent("StoreId")]
        public Stores StoreId
        {
            get { return fStore; }
            set { SetPropertyValue("StoreId", ref fStore, value); }
        }
        Stores fStore;
                
        [Association("StoreProducerLinesReferencesProducerLine")]
        [Persistent("ProducerLineId")]
        public ProducerLines ProducerLineId
        {
            get { return fProducerLine; }
            set { SetPropertyValue("ProducerLineId", ref fProducerLine, value); }
        }
        ProducerLines fProducerLine;
    }
}
