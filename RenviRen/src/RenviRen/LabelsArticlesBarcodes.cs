/*
 * Maps a row keyed by the pair of BarcodeType and LabelType, held in the CompoundKey1 struct, with
 * a DefaultLabel flag. The unique index on that key rejects a second row for the same pair.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class LabelsArticlesBarcodes : XPLiteObject {
        bool fDefaultLabel;
        public bool DefaultLabel { 
            get => fDefaultLabel;
            set => SetPropertyValue<bool>(nameof(DefaultLabel), ref fDefaultLabel, value);
        }
        public struct CompoundKey1Struct {
            [Persistent("BarcodeType")]
            public char BarcodeType { get; set; }
            /// <summary>
            /// LabelType is a plain int, not a LabelTypes association, so nothing here links it to
            /// a LabelTypes row.
            /// </summary>
            [Persistent("LabelType")]
            public int LabelType { get; set; }
        }
        [Key]
        [Persistent]
        [Indexed(Unique = true, Name = "PK_LG_LabelsArticlesBarcodes")]
        public CompoundKey1Struct CompoundKey1;
        public LabelsArticlesBarcodes(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
