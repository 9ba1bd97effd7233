using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class Labels : XPLiteObject {
        int fIdLabel;
        /// <summary>
        /// Key(true) on an int lets the database assign the identity value on insert, so a new
        /// label reads 0 until it has been saved.
        /// </summary>
        [Key(true)]
        public int IdLabel { 
            get => fIdLabel;
            set => SetPropertyValue<int>(nameof(IdLabel), ref fIdLabel, value);
        }
        LabelTypes fIdLabelType;
        /// <summary>
        /// The association name matches LabelTypes.LabelsCollection, and renaming either string
        /// breaks the pairing that keeps both ends in sync.
        /// </summary>
        [Association("LabelsReferencesLabelTypes")]
        public LabelTypes IdLabelType { 
            get => fIdLabelType;
            set => SetPropertyValue<LabelTypes>(nameof(IdLabelType), ref fIdLabelType, value);
        }
        Stores fStore;
        /// <summary>
        /// Reference to the store, linked through LabelsReferencesStores. A null leaves the label
        /// without a store.
        /// </summary>
        [Association("LabelsReferencesStores")]
        public Stores Store { 
            get => fStore;
            set => SetPropertyValue<Stores>(nameof(Store), ref fStore, value);
        }
        bool fPrinted;
        /// <summary>
        /// Printed starts false on new labels, and nothing in this class changes it.
        /// </summary>
        public bool Printed { 
            get => fPrinted;
            set => SetPropertyValue<bool>(nameof(Printed), ref fPrinted, value);
        }
        short fLabelCount;
        /// <summary>
        /// LabelCount is a short, so values above 32767 do not fit, and negative counts are not
        /// rejected here.
        /// </summary>
        public short LabelCount { 
            get => fLabelCount;
            set => SetPropertyValue<short>(nameof(LabelCount), ref fLabelCount, value);
        }
        string fVar0;
        /// <summary>
        /// Var0–Var29 match the Var0–Var29 of LabelTypes by name but are separate columns on each
        /// label. Nothing here copies values between the two sets, and these allow up to 100
        /// characters against 50 on LabelTypes.
        /// </summary>
        public string Var0 { 
            get => fVar0;
            set => SetPropertyValue<string>(nameof(Var0), ref fVar0, value);
        }
        string fVar1;
        public string Var1 { 
            get => fVar1;
            set => SetPropertyValue<string>(nameof(Var1), ref fVar1, value);
        }
        string fVar2;
        public string Var2 { 
            get => fVar2;
            set => SetPropertyValue<string>(nameof(Var2), ref fVar2, value);
        }
        string fVar3;
        public string Var3 { 
            get => fVar3;
            set => SetPropertyValue<string>(nameof(Var3), ref fVar3, value);
        }
        string fVar4;
        public string Var4 { 
            get => fVar4;
            set => SetPropertyValue<string>(nameof(Var4), ref fVar4, value);
        }
        string fVar5;
        public string Var5 { 
            get => fVar5;
            set => SetPropertyValue<string>(nameof(Var5), ref fVar5, value);
        }
        string fVar6;
        public string Var6 { 
            get => fVar6;
            set => SetPropertyValue<string>(nameof(Var6), ref fVar6, value);
        }
        string fVar7;
        public string Var7 { 
            get => fVar7;
            set => SetPropertyValue<string>(nameof(Var7), ref fVar7, value);
        }
        string fVar8;
        public string Var8 { 
            get => fVar8;
            set => SetPropertyValue<string>(nameof(Var8), ref fVar8, value);
        }
        string fVar9;
        public string Var9 { 
            get => fVar9;
            set => SetPropertyValue<string>(nameof(Var9), ref fVar9, value);
        }
        string fVar10;
        public string Var10 { 
            get => fVar10;
            set => SetPropertyValue<string>(nameof(Var10), ref fVar10, value);
        }
        string fVar11;
        public string Var11 { 
            get => fVar11;
            set => SetPropertyValue<string>(nameof(Var11), ref fVar11, value);
        }
        string fVar12;
        public string Var12 { 
            get => fVar12;
            set => SetPropertyValue<string>(nameof(Var12), ref fVar12, value);
        }
        string fVar13;
        public string Var13 { 
            get => fVar13;
            set => SetPropertyValue<string>(nameof(Var13), ref fVar13, value);
        }
        string fVar14;
        public string Var14 { 
            get => fVar14;
            set => SetPropertyValue<string>(nameof(Var14), ref fVar14, value);
        }
        string fVar15;
        public string Var15 { 
            get => fVar15;
            set => SetPropertyValue<string>(nameof(Var15), ref fVar15, value);
        }
        string fVar16;
        public string Var16 { 
            get => fVar16;
            set => SetPropertyValue<string>(nameof(Var16), ref fVar16, value);
        }
        string fVar17;
        public string Var17 { 
            get => fVar17;
            set => SetPropertyValue<string>(nameof(Var17), ref fVar17, value);
        }
        string fVar18;
        public string Var18 { 
            get => fVar18;
            set => SetPropertyValue<string>(nameof(Var18), ref fVar18, value);
        }
        string fVar19;
        public string Var19 { 
            get => fVar19;
            set => SetPropertyValue<string>(nameof(Var19), ref fVar19, value);
        }
        string fVar20;
        public string Var20 { 
            get => fVar20;
            set => SetPropertyValue<string>(nameof(Var20), ref fVar20, value);
        }
        string fVar21;
        public string Var21 { 
            get => fVar21;
            set => SetPropertyValue<string>(nameof(Var21), ref fVar21, value);
        }
        string fVar22;
        public string Var22 { 
            get => fVar22;
            set => SetPropertyValue<string>(nameof(Var22), ref fVar22, value);
        }
        string fVar23;
        public string Var23 { 
            get => fVar23;
            set => SetPropertyValue<string>(nameof(Var23), ref fVar23, value);
        }
        string fVar24;
        public string Var24 { 
            get => fVar24;
            set => SetPropertyValue<string>(nameof(Var24), ref fVar24, value);
        }
        string fVar25;
        public string Var25 { 
            get => fVar25;
            set => SetPropertyValue<string>(nameof(Var25), ref fVar25, value);
        }
        string fVar26;
        public string Var26 { 
            get => fVar26;
            set => SetPropertyValue<string>(nameof(Var26), ref fVar26, value);
        }
        string fVar27;
        public string Var27 { 
            get => fVar27;
            set => SetPropertyValue<string>(nameof(Var27), ref fVar27, value);
        }
        string fVar28;
        public string Var28 { 
            get => fVar28;
            set => SetPropertyValue<string>(nameof(Var28), ref fVar28, value);
        }
        string fVar29;
        public string Var29 { 
            get => fVar29;
            set => SetPropertyValue<string>(nameof(Var29), ref fVar29, value);
        }
        string fOrderCriteria;
        /// <summary>
        /// OrderCriteria is unsized as well, so it has the same 100-character default as the Var
        /// columns.
        /// </summary>
        public string OrderCriteria { 
            get => fOrderCriteria;
            set => SetPropertyValue<string>(nameof(OrderCriteria), ref fOrderCriteria, value);
        }
        /// <summary>
        /// XPO needs this Session constructor both to load rows and to create new labels.
        /// </summary>
        public Labels(Session session) : base(session) { }
        /// <summary>
        /// Sets no defaults, so a new label starts unprinted with a LabelCount of 0 and null
        /// strings.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
