/*
 * Maps a label type to a database row through XPO. The row holds an integer key chosen by the
 * caller, a description, a single-character code, a form definition of up to 3000 characters, two
 * print flags, a LabelsOnPage byte and thirty 50-character Var slots. LabelsCollection is the
 * collection end of the association that Labels.IdLabelType references, so each label type lists
 * the Labels rows pointing at it. Beyond the SetPropertyValue setters, which report changes to the
 * owning Session for CommitChanges, the class has no behaviour.
 */
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    /// <summary>
    /// As an XPLiteObject, deleting a label type removes its row outright, with no
    /// deferred-deletion flag or optimistic-lock column.
    /// </summary>
    public class LabelTypes : XPLiteObject {
        int fIdLabelType;
        /// <summary>
        /// Plain [Key] without autogeneration. The caller must assign an IdLabelType not already in
        /// use before commit, because XPO does not generate it, and a duplicate collides with the
        /// primary key on insert.
        /// </summary>
        [Key]
        public int IdLabelType {
            get => fIdLabelType;
            set => SetPropertyValue<int>(nameof(IdLabelType), ref fIdLabelType, value);
        }
        string fDescription;
        public string Description {
            get => fDescription;
            set => SetPropertyValue<string>(nameof(Description), ref fDescription, value);
        }
        /// <summary>
        /// GetCollection returns a collection that XPO loads on first access. Adding a Labels
        /// object to it sets that label's IdLabelType to this type, and setting IdLabelType on a
        /// label adds it here, because both ends share the association name.
        /// </summary>
        [Association("LabelsReferencesLabelTypes")]
        public XPCollection<Labels> LabelsCollection { get { return GetCollection<Labels>("LabelsCollection"); } }
        /// <summary>
        /// A char maps to a one-character column, and an unset code is '\0'.
        /// </summary>
        char fLabelTypeCode;
        public char LabelTypeCode {
            get => fLabelTypeCode;
            set => SetPropertyValue<char>(nameof(LabelTypeCode), ref fLabelTypeCode, value);
        }
        string fFormDefinition;
        /// <summary>
        /// Size(3000) maps to a 3000-character column instead of XPO's default of 100.
        /// </summary>
        [Size(3000)]
        public string FormDefinition {
            get => fFormDefinition;
            set => SetPropertyValue<string>(nameof(FormDefinition), ref fFormDefinition, value);
        }
        /// <summary>
        /// This flag and PrePrintable both start false on new objects, since AfterConstruction sets
        /// nothing.
        /// </summary>
        bool fAutoPrintable;
        public bool AutoPrintable {
            get => fAutoPrintable;
            set => SetPropertyValue<bool>(nameof(AutoPrintable), ref fAutoPrintable, value);
        }
        bool fPrePrintable;
        public bool PrePrintable {
            get => fPrePrintable;
            set => SetPropertyValue<bool>(nameof(PrePrintable), ref fPrePrintable, value);
        }
        /// <summary>
        /// Vars is a byte, so it ranges from 0 to 255. Nothing in this class ties it to the thirty
        /// Var0–Var29 slots below or checks it against them.
        /// </summary>
        byte fVars;
        public byte Vars {
            get => fVars;
            set => SetPropertyValue<byte>(nameof(Vars), ref fVars, value);
        }
        string fVar0;
        /// <summary>
        /// Var0 to Var29 are thirty independent 50-character columns. They are shorter than the
        /// unsized Var columns of Labels, which get XPO's default length of 100, so a value that
        /// fits a Labels column may not fit here.
        /// </summary>
        [Size(50)]
        public string Var0 {
            get => fVar0;
            set => SetPropertyValue<string>(nameof(Var0), ref fVar0, value);
        }
        string fVar1;
        [Size(50)]
        public string Var1 {
            get => fVar1;
            set => SetPropertyValue<string>(nameof(Var1), ref fVar1, value);
        }
        string fVar2;
        [Size(50)]
        public string Var2 {
            get => fVar2;
            set => SetPropertyValue<string>(nameof(Var2), ref fVar2, value);
        }
        string fVar3;
        [Size(50)]
        public string Var3 {
            get => fVar3;
            set => SetPropertyValue<string>(nameof(Var3), ref fVar3, value);
        }
        string fVar4;
        [Size(50)]
        public string Var4 {
            get => fVar4;
            set => SetPropertyValue<string>(nameof(Var4), ref fVar4, value);
        }
        string fVar5;
        [Size(50)]
        public string Var5 {
            get => fVar5;
            set => SetPropertyValue<string>(nameof(Var5), ref fVar5, value);
        }
        string fVar6;
        [Size(50)]
        public string Var6 {
            get => fVar6;
            set => SetPropertyValue<string>(nameof(Var6), ref fVar6, value);
        }
        string fVar7;
        [Size(50)]
        public string Var7 {
            get => fVar7;
            set => SetPropertyValue<string>(nameof(Var7), ref fVar7, value);
        }
        string fVar8;
        [Size(50)]
        public string Var8 {
            get => fVar8;
            set => SetPropertyValue<string>(nameof(Var8), ref fVar8, value);
        }
        string fVar9;
        [Size(50)]
        public string Var9 {
            get => fVar9;
            set => SetPropertyValue<string>(nameof(Var9), ref fVar9, value);
        }
        string fVar10;
        [Size(50)]
        public string Var10 {
            get => fVar10;
            set => SetPropertyValue<string>(nameof(Var10), ref fVar10, value);
        }
        string fVar11;
        [Size(50)]
        public string Var11 {
            get => fVar11;
            set => SetPropertyValue<string>(nameof(Var11), ref fVar11, value);
        }
        string fVar12;
        [Size(50)]
        public string Var12 {
            get => fVar12;
            set => SetPropertyValue<string>(nameof(Var12), ref fVar12, value);
        }
        string fVar13;
        [Size(50)]
        public string Var13 {
            get => fVar13;
            set => SetPropertyValue<string>(nameof(Var13), ref fVar13, value);
        }
        string fVar14;
        [Size(50)]
        public string Var14 {
            get => fVar14;
            set => SetPropertyValue<string>(nameof(Var14), ref fVar14, value);
        }
        string fVar15;
        [Size(50)]
        public string Var15 {
            get => fVar15;
            set => SetPropertyValue<string>(nameof(Var15), ref fVar15, value);
        }
        string fVar16;
        [Size(50)]
        public string Var16 {
            get => fVar16;
            set => SetPropertyValue<string>(nameof(Var16), ref fVar16, value);
        }
        string fVar17;
        [Size(50)]
        public string Var17 {
            get => fVar17;
            set => SetPropertyValue<string>(nameof(Var17), ref fVar17, value);
        }
        string fVar18;
        [Size(50)]
        public string Var18 {
            get => fVar18;
            set => SetPropertyValue<string>(nameof(Var18), ref fVar18, value);
        }
        string fVar19;
        [Size(50)]
        public string Var19 {
            get => fVar19;
            set => SetPropertyValue<string>(nameof(Var19), ref fVar19, value);
        }
        string fVar20;
        [Size(50)]
        public string Var20 {
            get => fVar20;
            set => SetPropertyValue<string>(nameof(Var20), ref fVar20, value);
        }
        string fVar21;
        [Size(50)]
        public string Var21 {
            get => fVar21;
            set => SetPropertyValue<string>(nameof(Var21), ref fVar21, value);
        }
        string fVar22;
        [Size(50)]
        public string Var22 {
            get => fVar22;
            set => SetPropertyValue<string>(nameof(Var22), ref fVar22, value);
        }
        string fVar23;
        [Size(50)]
        public string Var23 {
            get => fVar23;
            set => SetPropertyValue<string>(nameof(Var23), ref fVar23, value);
        }
        string fVar24;
        [Size(50)]
        public string Var24 {
            get => fVar24;
            set => SetPropertyValue<string>(nameof(Var24), ref fVar24, value);
        }
        string fVar25;
        [Size(50)]
        public string Var25 {
            get => fVar25;
            set => SetPropertyValue<string>(nameof(Var25), ref fVar25, value);
        }
        string fVar26;
        [Size(50)]
        public string Var26 {
            get => fVar26;
            set => SetPropertyValue<string>(nameof(Var26), ref fVar26, value);
        }
        string fVar27;
        [Size(50)]
        public string Var27 {
            get => fVar27;
            set => SetPropertyValue<string>(nameof(Var27), ref fVar27, value);
        }
        string fVar28;
        [Size(50)]
        public string Var28 {
            get => fVar28;
            set => SetPropertyValue<string>(nameof(Var28), ref fVar28, value);
        }
        string fVar29;
        [Size(50)]
        public string Var29 {
            get => fVar29;
            set => SetPropertyValue<string>(nameof(Var29), ref fVar29, value);
        }
        string fFormType;
        /// <summary>
        /// FormType is a free 50-character string, and nothing here limits it to a set of values.
        /// </summary>
        [Size(50)]
        public string FormType {
            get => fFormType;
            set => SetPropertyValue<string>(nameof(FormType), ref fFormType, value);
        }
        /// <summary>
        /// A byte, so 0 to 255, and 0 when left unset.
        /// </summary>
        byte fLabelsOnPage;
        public byte LabelsOnPage {
            get => fLabelsOnPage;
            set => SetPropertyValue<byte>(nameof(LabelsOnPage), ref fLabelsOnPage, value);
        }
        /// <summary>
        /// XPO needs this Session constructor both to load rows and to create new label types.
        /// </summary>
        public LabelTypes(Session session) : base(session) { }
        /// <summary>
        /// Sets no defaults, so a new label type starts with false flags, zero bytes, a '\0' code
        /// and null strings.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
