/*
 * Lets a back-office user create, edit or duplicate a promotion header in one modal dialog. The
 * constructor picks the mode and locks some controls, the public SetPromotionDetails loads an
 * existing row into the controls, and Load fills the lookup tables, proposes a code for a new
 * promotion and calls SetLayout. The effect category drives the rest: its change handler clears
 * the step boxes and SetLayout brings one of several overlapping panels to the front. On OK,
 * ValidateRequiredFields runs its ordered checks, one of which queries the central database, and
 * SavePromotionHeadersAndStores copies the controls into the public PromoHeader, branching on the
 * same category codes.
 */
namespace BackOffice {
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using DevExpress.XtraEditors;
    using BackOffice.DataSources;
    using BackOffice.DataSources.PromotionsEditorDataSetTableAdapters;
    using System.Data.SqlClient;

    public partial class NewPromotionForm : XtraForm {

        /// <summary>
        /// The form's result. The constructor sets its mode flags, SetPromotionDetails stores the
        /// country id in it directly, and SavePromotionHeadersAndStores copies the controls into it
        /// after a confirmed OK. Nothing in the form writes the header to the database.
        /// </summary>
        public PromotionHeader PromoHeader;
        /// <summary>
        /// The mode chosen at construction. Apart from the control locks set below,
        /// ValidateRequiredFields reads it to skip the code uniqueness query in edit mode.
        /// </summary>
        PromotionAction promoAction;

        #region Constructors
        /// <summary>
        /// Add mode is the default. Edit locks the dates and effect category, and duplicate locks
        /// only the category. Both clear IsNewPromo, so Load neither resets the stores nor proposes
        /// a code.
        /// </summary>
        public NewPromotionForm(PromotionAction promoAction) {
            // InitializeComponent has to run first, because the mode branches below disable
            // controls that it creates.
            InitializeComponent();            
            PromoHeader.IsNewPromo = true;
            // SetCaptions replaces the literal texts set in InitializeComponent with resource
            // strings, so the captions shown at run time come from Properties.Resources.
            SetCaptions();
            this.promoAction = promoAction;
            if (this.promoAction == PromotionAction.EditPromo) {
                dateEditStartDate.Enabled = false;
                dateEditEndDate.Enabled = false;                
                iceEffectCategory.Enabled = false;
                PromoHeader.IsNewPromo = false;
            }
            else if (this.promoAction == PromotionAction.DuplicatePromo) {
                // Duplicate leaves both dates editable, so the copy can be given a new period.
                // Because promoAction is not EditPromo, the code uniqueness check still runs for
                // it.
                iceEffectCategory.Enabled = false;
                PromoHeader.IsNewPromo = false;
                PromoHeader.IsDuplicatePromo = true;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Runs once from the constructor. Labels on panels that are not visible yet are captioned
        /// too, so a later change of category needs no caption work.
        /// </summary>
        private void SetCaptions() {
            this.Text = Properties.Resources.NewPromotionFormlabelThisText;
            simpleButtonCancel.Text = Properties.Resources.GeneralCancel;
            lcPromoType.Text = Properties.Resources.NewPromotionFormlabelControl5Text;
            lcCardType.Text = Properties.Resources.NewPromotionFormlabelControl6Text;
            lcDescription.Text = Properties.Resources.GeneralDescription;
            lcStartDate.Text = Properties.Resources.GeneralStartDate;
            lcEndDate.Text = Properties.Resources.GeneralEndDate;
            lcFrequency.Text = Properties.Resources.GeneralFrequency;
            lcMessage.Text = Properties.Resources.GeneralMessage;
            lcInputType.Text = Properties.Resources.GeneralInputType;
            lcEffectCategory.Text = Properties.Resources.GeneralEffectCategory;
            lcContainsAllProducts.Text = Properties.Resources.GeneralContainsAllProducts;
            lcStores.Text = Properties.Resources.GeneralStore;
            lcTotalQuantity.Text = Properties.Resources.PromoEditorFormcolNxMTotalProductQtyCaption;
            lcPromoQuantity.Text = Properties.Resources.PromoEditorFormcolNxMPromoProductQtyCaption;
            lcCode.Text = Properties.Resources.GeneralCode;
            lcVDVTriggerValueStep.Text = Properties.Resources.GeneralTriggerValueStep;
            lcVDVEffectVoucherGenerator.Text = Properties.Resources.GeneralEffectVoucherGenerator;
            lcVDVEffectValueStep.Text = Properties.Resources.GeneralEffectValue;
            lcTriggerQuantity.Text = Properties.Resources.GeneralTriggerQuantity;
            lcComboPrice.Text = Properties.Resources.GeneralComboPrice;
            lcComboDiscountValue.Text = Properties.Resources.GeneralComboDiscountValue;
            lcColorName.Text = Properties.Resources.GeneralColor;
            lcIsExclusive.Text = Properties.Resources.GeneralIsExclusive;
            lcPriorityIndex.Text = Properties.Resources.GeneralPriorityIndex;
            lcTriggerVoucherGenerator.Text = Properties.Resources.GeneralTriggerVoucherGenerator;
            lcIssueVoucherForTotalDiscountValue.Text = Properties.Resources.GenerallcIssueVoucherForTotalDiscountValue;
            lcComboFidelityPoints.Text = Properties.Resources.GeneralFidelityPoints;
            lcInputType.Text = Properties.Resources.NewPromotionFormMessageType;
        }

        /// <summary>
        /// Raised once, when the form is first shown, so any SetPromotionDetails call made before
        /// showing has already filled the controls. A failure in any database fill is reported
        /// through HandleException and the form still opens.
        /// </summary>
        private void NewPromotionForm_Load(object sender, EventArgs e) {
            try {
                // Only a new promotion gets an empty store selection, a proposed code and the
                // single-threshold mode. Edit and duplicate keep what SetPromotionDetails filled
                // in.
                if (PromoHeader.IsNewPromo) {
                    storePopupSelector1.StoreSelector.SelectNone();
                    // GetNextPromotionCode queries the central server, so opening a new form needs
                    // that connection. The proposed code can still be changed before OK.
                    teCode.Text = GetNextPromotionCode();
                    rgApplyEffectMultipleTimes.EditValue = false;
                }
                // The designer sets ClearBeforeFill on every adapter, so each fill replaces the
                // rows of its table instead of appending to them.
                LoadFidelityCardTypes();
                LoadPromotionTypes();
                LoadCountries();
                LoadVoucherGenerators();
                // SetLayout runs after the lookups are filled, so the panel matching any category
                // already loaded is shown on open.
                SetLayout();
            }
            catch (Exception ex) {
                // Any exception from the fills or from SetLayout ends up here. Lookups after the
                // one that failed stay empty, and SetLayout may not have run.
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Fills two tables for the current store. The full list feeds the extra-voucher lookup and
        /// the effect generator lookup, which share one binding source. The list filtered by the
        /// category string "COD" feeds only the trigger generator lookup.
        /// </summary>
        private void LoadVoucherGenerators() {

            //all generator
            bOPromoEditorGetVoucherGeneratorsTableAdapter.Fill(this.promotionsEditorDataSet.BOPromoEditorGetVoucherGenerators, BOApp.StoreId);

            //with category COD
            bOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter.Fill(this.promotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsByCategory, BOApp.StoreId, "COD");
            
        }

        /// <summary>
        /// Fills the countries table. The country reaches PromoHeader only through
        /// SetPromotionDetails and is not read from any control on save.
        /// </summary>
        private void LoadCountries() {
            countriesTableAdapter.Fill(promotionsEditorDataSet.Countries);
        }

        /// <summary>
        /// Card types fill lookUpEditCardTypes. Its value decides, in
        /// lookUpEditCardTypes_EditValueChanged, whether the fidelity points box is shown.
        /// </summary>
        private void LoadFidelityCardTypes() {
            fidelityCardTypesTableAdapter.Fill(promotionsEditorDataSet.FidelityCardTypes);
        }

        
        /// <summary>
        /// Public, unlike the other loaders. Because the adapter clears the table before filling, a
        /// second call refreshes the promotion type list without duplicating rows.
        /// </summary>
        public void LoadPromotionTypes() {
            promotionTypesTableAdapter.Fill(promotionsEditorDataSet.PromotionTypes);
        }

        /// <summary>
        /// OK leaves the form open when validation fails, when the user answers No, or when saving
        /// throws. Only a save that completes sets DialogResult.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e) {
            try {

                // The confirmation text differs between creating a promotion and saving an
                // existing one.
                string question = (PromoHeader.IsNewPromo == true ? Properties.Resources.PromoEditorMes7 : Properties.Resources.PromoEditorMes3);

                //check user inserted data
                if (ValidateRequiredFields()) {
                    // Validation messages appear before this question, so the user is asked to
                    // confirm only input that has already passed every check.
                    if (TelleRen.Messages.ShowMessageQuestion(question, MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        // The header is written only after validation passes and the user
                        // confirms. The dialog returns OK only if saving raised no exception.
                        SavePromotionHeadersAndStores();
                        // Setting DialogResult on a form shown with ShowDialog closes it and
                        // returns OK to the caller, which can then read PromoHeader.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex) {
                // A failure while copying fields is reported here and the dialog stays open.
                // PromoHeader may already hold some of the new values.
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Copies the form into PromoHeader; nothing is written to the database here. Fields whose
        /// input is blank are often left unassigned rather than set to null, so PromoHeader keeps
        /// any value it already had for them.
        /// </summary>
        private void SavePromotionHeadersAndStores() {

            //name, type and start date must be always valued
            PromoHeader.PromotionName = textEditPromotionName.Text;
            // The code is taken as typed, whether GetNextPromotionCode proposed it or the user
            // edited it.
            PromoHeader.PromotionCode = teCode.Text;
            // When no promotion type is chosen, PromotionTypeId keeps its earlier value. A cleared
            // card type, by contrast, is written as null below.
            if (lookUpEditPromoType.EditValue != null)
                PromoHeader.PromotionTypeId = (int)lookUpEditPromoType.EditValue;
            if (lookUpEditCardTypes.EditValue != null)
                PromoHeader.CardTypeId = (int)lookUpEditCardTypes.EditValue;
            else
                PromoHeader.CardTypeId = null;
            // VDV keeps its thresholds in the step grid, so the single trigger box is ignored for
            // it. For VF% it is read here, but trigger step 1 below overwrites it when filled.
            if (iceEffectCategory.EditValue.ToString() != "VDV" && teTriggerValue.EditValue != null && teTriggerValue.EditValue.ToString() != string.Empty)
                PromoHeader.TriggerValue1 = Convert.ToDecimal(teTriggerValue.EditValue);
            // .Date drops the time part, so both dates are stored with a zero time of day.
            PromoHeader.StartDate = dateEditStartDate.DateTime.Date; 
            PromoHeader.EndDate = dateEditEndDate.DateTime.Date;
            // The store set is read at this point. ValidateRequiredFields has already required at
            // least one store.
            PromoHeader.StoresList = storePopupSelector1.StoreSelector.StoresList;
            // SelectedIndex is -1 when neither radio item, false or true, is selected. The flag is
            // then left as it was. Load sets false for a new promotion, and SetPromotionDetails
            // always assigns a bool.
            if (rgApplyEffectMultipleTimes.SelectedIndex != -1)
                PromoHeader.ApplyEffectMultipleTimes = Convert.ToBoolean(rgApplyEffectMultipleTimes.EditValue);
            // A chosen extra-voucher generator sets both the flag and the effect generator. The
            // category branches below may later reset the flag or replace the generator, so their
            // order after this block matters.
            if (lueIssueVoucherForTotalDiscountValue.EditValue != null) {
                PromoHeader.IssueVoucherForTotalDiscountValue = true;
                PromoHeader.EffectVoucherGeneratorId = (int)lueIssueVoucherForTotalDiscountValue.EditValue;
            }
            // Message promotions never issue the extra voucher, whatever the lookup held.
            if (iceEffectCategory.EditValue != null && iceEffectCategory.EditValue.ToString() == "PM") {
                // Convert.ToInt32 rounds a fractional decimal to the nearest whole number and
                // sends halves to the even one, so 2.5 becomes 2.
                if (seFrequency.EditValue != null)
                    PromoHeader.Frequency = Convert.ToInt32(seFrequency.EditValue);
                PromoHeader.PromoMessage = meMessage.Text;
                // rgInputType must hold a value here; a null EditValue would throw, and the
                // exception is reported by the OK handler.
                PromoHeader.InputType = rgInputType.EditValue.ToString();
                PromoHeader.IssueVoucherForTotalDiscountValue = false;
            }
            else if (iceEffectCategory.EditValue != null && iceEffectCategory.EditValue.ToString() == "NxM") {
                // Both NxM spin editors use an N0 mask and a range of 1 to 1000, and validation
                // has ensured that the promo quantity is not above the total. For example, a total
                // of 3 and a promo of 2 are stored as 3 and 2.
                PromoHeader.NxMTotalProductQty = Convert.ToInt32(spinEditTotalQty.EditValue);
                PromoHeader.NxMPromoProductQty = Convert.ToInt32(spinEditPromoQty.EditValue);
            }
            else if (iceEffectCategory.EditValue != null && (iceEffectCategory.EditValue.ToString() == "VRD" || iceEffectCategory.EditValue.ToString() == "VR%" || iceEffectCategory.EditValue.ToString() == "RDV" || iceEffectCategory.EditValue.ToString() == "VD%" || iceEffectCategory.EditValue.ToString() == "VDV" || iceEffectCategory.EditValue.ToString() == "VF%")) {
                
                // Voucher and transaction categories always store the extra-voucher flag as false.
                PromoHeader.IssueVoucherForTotalDiscountValue = false;
                // Only VDV and VF% read the six-row grid. VRD, VR%, RDV and VD% use the single
                // effect box in the else branch.
                if (iceEffectCategory.EditValue.ToString() == "VDV" || iceEffectCategory.EditValue.ToString() == "VF%") {
                    // A step is copied only when it is filled and greater than zero. A blank or
                    // zero step leaves the header field unassigned, so gaps are allowed: steps 1
                    // and 3 can be set with step 2 empty.
                    if (teEffect1.EditValue != null && teEffect1.Text != string.Empty && Convert.ToDecimal(teEffect1.EditValue) > 0)
                        PromoHeader.EffectValue1 = Convert.ToDecimal(teEffect1.EditValue);
                    if (teEffect2.EditValue != null && teEffect2.Text != string.Empty && Convert.ToDecimal(teEffect2.EditValue) > 0)
                        PromoHeader.EffectValue2 = Convert.ToDecimal(teEffect2.EditValue);
                    if (teEffect3.EditValue != null && teEffect3.Text != string.Empty && Convert.ToDecimal(teEffect3.EditValue) > 0)
                        PromoHeader.EffectValue3 = Convert.ToDecimal(teEffect3.EditValue);
                    if (teEffect4.EditValue != null && teEffect4.Text != string.Empty && Convert.ToDecimal(teEffect4.EditValue) > 0)
                        PromoHeader.EffectValue4 = Convert.ToDecimal(teEffect4.EditValue);
                    if (teEffect5.EditValue != null && teEffect5.Text != string.Empty && Convert.ToDecimal(teEffect5.EditValue) > 0)
                        PromoHeader.EffectValue5 = Convert.ToDecimal(teEffect5.EditValue);
                    if (teEffect6.EditValue != null && teEffect6.Text != string.Empty && Convert.ToDecimal(teEffect6.EditValue) > 0)
                        PromoHeader.EffectValue6 = Convert.ToDecimal(teEffect6.EditValue);
                    // Each trigger sits in the same grid row as the effect with the same number,
                    // but the two sequences are copied independently. Trigger 3 can therefore be
                    // stored without effect 3.
                    if (teTrigger1.EditValue != null && teTrigger1.Text != string.Empty && Convert.ToDecimal(teTrigger1.EditValue) > 0)
                        PromoHeader.TriggerValue1 = Convert.ToDecimal(teTrigger1.EditValue);
                    if (teTrigger2.EditValue != null && teTrigger2.Text != string.Empty && Convert.ToDecimal(teTrigger2.EditValue) > 0)
                        PromoHeader.TriggerValue2 = Convert.ToDecimal(teTrigger2.EditValue);
                    if (teTrigger3.EditValue != null && teTrigger3.Text != string.Empty && Convert.ToDecimal(teTrigger3.EditValue) > 0)
                        PromoHeader.TriggerValue3 = Convert.ToDecimal(teTrigger3.EditValue);
                    if (teTrigger4.EditValue != null && teTrigger4.Text != string.Empty && Convert.ToDecimal(teTrigger4.EditValue) > 0)
                        PromoHeader.TriggerValue4 = Convert.ToDecimal(teTrigger4.EditValue);
                    if (teTrigger5.EditValue != null && teTrigger5.Text != string.Empty && Convert.ToDecimal(teTrigger5.EditValue) > 0)
                        PromoHeader.TriggerValue5 = Convert.ToDecimal(teTrigger5.EditValue);
                    if (teTrigger6.EditValue != null && teTrigger6.Text != string.Empty && Convert.ToDecimal(teTrigger6.EditValue) > 0)
                        PromoHeader.TriggerValue6 = Convert.ToDecimal(teTrigger6.EditValue);
                    // For VDV and VF% the generator from the effect lookup replaces any one set by
                    // the extra-voucher block above.
                    if (lueVDVEffectVoucherGenerator.EditValue != null && lueVDVEffectVoucherGenerator.EditValue.ToString() != string.Empty)
                        PromoHeader.EffectVoucherGeneratorId = Convert.ToInt32(lueVDVEffectVoucherGenerator.EditValue);
                }
                else {                    
                    // Categories without steps use the single effect box as step 1, with no
                    // positive check except the RDV rule in validation.
                    if (teEffectValueStep.EditValue != null && teEffectValueStep.Text != string.Empty)
                        PromoHeader.EffectValue1 = Convert.ToDecimal(teEffectValueStep.EditValue);
                }

                // RDV has no effect generator (its lookup is hidden in SetLayout). Every other
                // category in this branch takes the lookup value when one is chosen.
                if (iceEffectCategory.EditValue.ToString() != "RDV")
                    if (lueVDVEffectVoucherGenerator.EditValue != null && lueVDVEffectVoucherGenerator.EditValue.ToString() != string.Empty)
                        PromoHeader.EffectVoucherGeneratorId = Convert.ToInt32(lueVDVEffectVoucherGenerator.EditValue);

            }
            else if (iceEffectCategory.EditValue != null && iceEffectCategory.EditValue.ToString() == "CMB") {                
                // A combo price of zero counts as no price and is stored as null.
                if (teComboPrice.EditValue != null && teComboPrice.EditValue.ToString() != string.Empty && Convert.ToDecimal(teComboPrice.EditValue) != 0)
                    PromoHeader.ComboPrice = Convert.ToDecimal(teComboPrice.EditValue);
                else
                    PromoHeader.ComboPrice = null;
                // A zero discount likewise becomes null. The two combo fields clear each other as
                // they are edited, so normally at most one is set.
                if (teComboDiscountValue.EditValue != null && teComboDiscountValue.EditValue.ToString() != string.Empty && Convert.ToDecimal(teComboDiscountValue.EditValue) != 0)
                    PromoHeader.ComboDiscountValue = Convert.ToDecimal(teComboDiscountValue.EditValue);
                else
                    PromoHeader.ComboDiscountValue = null;
            }

            // The trigger voucher generator, trigger quantity and fields below apply to every
            // category, not only to the visible panel.
            if (lueTriggerVoucherGenerator.EditValue != null && lueTriggerVoucherGenerator.EditValue.ToString() != string.Empty)
                PromoHeader.TriggerVoucherGeneratorId = Convert.ToInt32(lueTriggerVoucherGenerator.EditValue);
            // EffectCategory is written after the category branches. Those branches read the
            // control directly and do not depend on this field.
            if (iceEffectCategory.EditValue != null)
                PromoHeader.EffectCategory = iceEffectCategory.EditValue.ToString();
            if (teTriggerQuantity.EditValue != null && teTriggerQuantity.EditValue.ToString() != string.Empty)
                PromoHeader.TriggerQuantity = Convert.ToInt32(teTriggerQuantity.EditValue);
            // Both check boxes are always written. Unlike the optional fields, they overwrite
            // whatever the header held.
            PromoHeader.ContainsAllProducts = ceContainsAllProducts.Checked;
            PromoHeader.IsExclusive = ceIsExclusive.Checked;
            if (tePriorityIndex.EditValue != null && tePriorityIndex.EditValue.ToString() != string.Empty)
            {
                // PriorityIndex uses an N0 mask, so the value converts to a whole number. A blank
                // box stores null.
                PromoHeader.PriorityIndex = Convert.ToInt32(tePriorityIndex.EditValue);
            }
            else
                PromoHeader.PriorityIndex = null;
            // cePromoColor_EditValueChanged replaces a standard color with its known form, so Name
            // yields a word such as Red. Any other color's Name is its hexadecimal ARGB value.
            if (cePromoColor.EditValue != null)
                PromoHeader.ColorName = ((Color)cePromoColor.EditValue).Name;
            if (teComboFidelityPoints.EditValue != null && teComboFidelityPoints.EditValue.ToString() != string.Empty)
                PromoHeader.ComboFidelityPoints = Convert.ToInt32(teComboFidelityPoints.EditValue);
        }

        /// <summary>
        /// Loads an existing promotion into the controls. The stores table marks each store with
        /// IsEnabled, and only those stores end up selected.
        /// </summary>
        public void SetPromotionDetails(PromotionsEditorDataSet.PromotionsRow promoRow, PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresDataTable storesTable) {

            #region Promo main data

            // The code below depends on the mode flags the constructor set, so this method works
            // as intended only on a form built with the matching PromotionAction.
            textEditPromotionName.Text = promoRow.Name;
            // The country id has no control on the form. It goes straight into PromoHeader, and
            // SavePromotionHeadersAndStores leaves it unchanged.
            PromoHeader.CountyId = promoRow.IsCountryIdNull() ? (int?)null : promoRow.CountryId;

            // A duplicate keeps the code already in the box instead of the source code. The
            // uniqueness check in validation runs for duplicates, so reusing the source code would
            // be rejected.
            if (!PromoHeader.IsDuplicatePromo)
                teCode.Text = (promoRow.IsCodeNull() ? null : promoRow.Code);

            // In a typed DataSet, reading a column while it is DBNull throws. Each nullable column
            // is therefore tested with its Is...Null method before it is read.
            lookUpEditPromoType.EditValue = (promoRow.IsPromotionTypeIdNull() ? (int?)null : promoRow.PromotionTypeId);
            // Setting the card type raises lookUpEditCardTypes_EditValueChanged, which clears and
            // hides the points box when the type is null. The points value is loaded further down,
            // after that handler has run.
            lookUpEditCardTypes.EditValue = (promoRow.IsCardTypeIdNull() ? (int?)null : promoRow.CardTypeId);
            // The dates are assigned in duplicate mode as well, where they stay editable, so a
            // duplicate starts with the source promotion's period.
            dateEditStartDate.DateTime = promoRow.StartDate;
            dateEditEndDate.DateTime = promoRow.EndDate;
            // The NxM quantities are cast to int for the N0 spin editors.
            spinEditPromoQty.EditValue = (promoRow.IsNxMPromoProductQtyNull() ? (int?)null : (int)promoRow.NxMPromoProductQty);
            spinEditTotalQty.EditValue = (promoRow.IsNxMTotalProductQtyNull() ? (int?)null : (int)promoRow.NxMTotalProductQty);
            meMessage.EditValue = (promoRow.IsPromoMessageNull() ? null : promoRow.PromoMessage);
            rgInputType.EditValue = (promoRow.IsInputTypeNull() ? null : promoRow.InputType);
            seFrequency.EditValue = (promoRow.IsFrequencyNull() ? (int?)null : promoRow.Frequency);
            // Setting the category raises its change handler, which redraws the panels and may
            // clear the step boxes. The steps are therefore loaded after this line.
            iceEffectCategory.EditValue = (promoRow.IsEffectCategoryNull() ? null : promoRow.EffectCategory);
            // A null ContainsAllProducts shows as unchecked. It is then saved back as false,
            // because the save code always writes the check box.
            ceContainsAllProducts.Checked = (promoRow.IsContainsAllProductsNull() ? false : promoRow.ContainsAllProducts);
            ceIsExclusive.Checked = promoRow.IsExclusive;            
            // The stored color name goes into the color editor, whose change handler tries to
            // replace it with a known color.
            cePromoColor.EditValue = promoRow.ColorName;
            lueVDVEffectVoucherGenerator.EditValue = (promoRow.IsEffectVoucherGeneratorIdNull() ? (int?)null : promoRow.EffectVoucherGeneratorId);
            // Price is loaded before discount, and each box's handler clears the other. If a row
            // held both, say a price of 10 and a discount of 2, the price is cleared when the
            // discount arrives and only the discount of 2 remains.
            teComboPrice.EditValue = (promoRow.IsComboPriceNull() ? (decimal?)null : promoRow.ComboPrice);
            teComboDiscountValue.EditValue = (promoRow.IsComboDiscountValueNull() ? (decimal?)null : promoRow.ComboDiscountValue);
            teComboFidelityPoints.EditValue = (promoRow.IsComboFidelityPointsNull() ? (int?)null : promoRow.ComboFidelityPoints);
            teTriggerQuantity.EditValue = (promoRow.IsTriggerQuantityNull() ? (int?)null : promoRow.TriggerQuantity);
            tePriorityIndex.EditValue = (promoRow.IsPriorityIndexNull() ? (int?)null : promoRow.PriorityIndex);
            lueTriggerVoucherGenerator.EditValue = (promoRow.IsTriggerVoucherGeneratorIdNull() ? (int?)null : promoRow.TriggerVoucherGeneratorId);
            // A missing multiple-application flag is shown as the single-threshold option.
            rgApplyEffectMultipleTimes.EditValue = (promoRow.IsApplyEffectMultipleTimesNull() ? false : promoRow.ApplyEffectMultipleTimes);
            
            //VDV steps
            if (!promoRow.IsEffectCategoryNull() && (promoRow.EffectCategory == "VDV" || promoRow.EffectCategory == "VF%")) {
                teTrigger1.EditValue = (promoRow.IsTriggerValueStep1Null() ? (decimal?)null : promoRow.TriggerValueStep1);
                teTrigger2.EditValue = (promoRow.IsTriggerValueStep2Null() ? (decimal?)null : promoRow.TriggerValueStep2);
                teTrigger3.EditValue = (promoRow.IsTriggerValueStep3Null() ? (decimal?)null : promoRow.TriggerValueStep3);
                teTrigger4.EditValue = (promoRow.IsTriggerValueStep4Null() ? (decimal?)null : promoRow.TriggerValueStep4);
                teTrigger5.EditValue = (promoRow.IsTriggerValueStep5Null() ? (decimal?)null : promoRow.TriggerValueStep5);
                teTrigger6.EditValue = (promoRow.IsTriggerValueStep6Null() ? (decimal?)null : promoRow.TriggerValueStep6);
                teEffect1.EditValue = (promoRow.IsEffectValueStep1Null() ? (decimal?)null : promoRow.EffectValueStep1);
                teEffect2.EditValue = (promoRow.IsEffectValueStep2Null() ? (decimal?)null : promoRow.EffectValueStep2);
                teEffect3.EditValue = (promoRow.IsEffectValueStep3Null() ? (decimal?)null : promoRow.EffectValueStep3);
                teEffect4.EditValue = (promoRow.IsEffectValueStep4Null() ? (decimal?)null : promoRow.EffectValueStep4);
                teEffect5.EditValue = (promoRow.IsEffectValueStep5Null() ? (decimal?)null : promoRow.EffectValueStep5);
                teEffect6.EditValue = (promoRow.IsEffectValueStep6Null() ? (decimal?)null : promoRow.EffectValueStep6);
            }
            else {
                // Step 1 of the row doubles as the single trigger value and the single effect
                // value. This mirrors the save code, which writes the single boxes into step 1.
                teTriggerValue.EditValue = (promoRow.IsTriggerValueStep1Null() ? (decimal?)null : promoRow.TriggerValueStep1);
                teEffectValueStep.EditValue = (promoRow.IsEffectValueStep1Null() ? (decimal?)null : promoRow.EffectValueStep1);
            }
            // The extra-voucher lookup is filled only when the flag is set. The same generator id
            // also fills the effect lookup above.
            if (promoRow.IssueVoucherForTotalDiscountValue && !promoRow.IsEffectVoucherGeneratorIdNull())
                lueIssueVoucherForTotalDiscountValue.EditValue = promoRow.EffectVoucherGeneratorId;

            #endregion

            #region Stores selection

            //clear the store selection
            storePopupSelector1.StoreSelector.SelectNone();

            //search in the stores table the stores to enable
            foreach (PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresRow storeRow in storesTable.Rows) {
                // Stores whose IsEnabled is false are skipped, so they stay unselected after
                // SelectNone. An empty table leaves no store selected, and validation later
                // refuses that.
                if (storeRow.IsEnabled)
                    storePopupSelector1.StoreSelector.SelectStore(storeRow.StoreId);
            }

            #endregion
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure with one message. Any
        /// exception counts as invalid, so nothing is saved.
        /// </summary>
        private bool ValidateRequiredFields() {
            try {

                // Codice is mandatory PWDD-748
                if (teCode.EditValue == null || teCode.EditValue == (object)"") {
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.GeneralCodeCannotBeNull);
                    return false;
                }
                
                //Start date must be set
                if (dateEditStartDate.DateTime.Date.Year == 1) {
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.StartDate);
                    return false;
                }

                //check end date
                if (dateEditEndDate.DateTime.Date.Year == 1) {
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.EndDate);
                    return false;
                }

                //check if dates are valid
                if (dateEditStartDate.DateTime.Date.Year < 1754 || dateEditEndDate.DateTime.Date.Year < 1754) {
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.GeneralDateNotValid);
                    return false;
                }

                //End date must not be earlier than start date
                if (dateEditStartDate.DateTime.Date > dateEditEndDate.DateTime.Date) {
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.GeneralEndDateGreaterThanStartDate);
                    return false;
                }

                // check if the code is not used by another promotion
                if (promoAction != PromotionAction.EditPromo) {
                    string cmdQuery = @"SELECT COUNT(*) FROM Promotions WHERE Code = @PromotionCode";
                    SqlCommand cmd = new SqlCommand(cmdQuery);
                    cmd.Connection = new SqlConnection(BOApp.CentralServerConnectionString);
                    // The code is sent as a parameter and is never spliced into the query text.
                    cmd.Parameters.AddWithValue("@PromotionCode", teCode.EditValue);

                    // COUNT(*) always returns one int row, so the cast holds even when no row
                    // matches.
                    int count = (int)TelleRen.DatabaseOperations.SqlExecuteScalar(cmd);
                    // Any matching row blocks the code, whichever promotion it belongs to. For a
                    // duplicate this includes the source promotion.
                    if (count > 0) {
                        TelleRen.Messages.ShowMessageExclamation(Properties.Resources.ThisCodeIsAlreadyUsed);
                        return false;
                    }
                }

                //check inserted name
                if (textEditPromotionName.EditValue == null || textEditPromotionName.Text == string.Empty) {
                    // The description is the promotion name. Only null and the empty string are
                    // refused here, so a name made only of spaces passes.
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.DescriptionField);
                    return false;
                }

                //check inserted dates
                if (((DateTime)dateEditStartDate.EditValue).Date > ((DateTime)dateEditEndDate.EditValue).Date) {
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.EndDateGreaterThanStartDate);
                    return false;
                }
                //check if store is selected
                if (storePopupSelector1.StoreSelector.StoresList.Count == 0) {
                    // At least one store is required. StoresList reflects the selector's current
                    // checks.
                    TelleRen.Messages.ShowMessageExclamation("Selezionare almeno un punto vendita!");
                    return false;
                }

                //trigger value must not be negative
                if (teTriggerValue.EditValue != null && teTriggerValue.EditValue.ToString() != string.Empty && Convert.ToDecimal(teTriggerValue.EditValue) < 0) {
                    // Only a negative single trigger is refused; zero and blank pass. For VDV the
                    // box is disabled and is not read on save.
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.TriggerValue);
                    return false;
                }

                //check selected category
                if (iceEffectCategory.EditValue == null) {
                    // Every category check below calls ToString on the category, so this null
                    // check must stay ahead of them.
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.Category);
                    return false;
                }

                //NxM effect category, promo qty must be lower or equal than total qty
                if (iceEffectCategory.EditValue.ToString() == "NxM" && spinEditPromoQty.Value > spinEditTotalQty.Value) {
                    // For example, a total of 3 with a promo of 2 passes, while a promo of 4 with
                    // a total of 3 stops here.
                    TelleRen.Messages.ShowMessageExclamation("Quantità Promo non può essere maggiore della Quantità Totale!");
                    return false;
                }

                //check selected effect voucher generator
                if ((iceEffectCategory.EditValue.ToString() == "VDV" || iceEffectCategory.EditValue.ToString() == "VD%") && lueVDVEffectVoucherGenerator.EditValue == null) {
                    // VDV and VD% need an effect generator. VF% and VRD pass this check without
                    // one.
                    TelleRen.Messages.ShowMessageExclamation(Properties.Resources.GeneralSelectEffectVoucher);
                    return false;
                }
                
                //check effect value mandatory for RDV category
                if (iceEffectCategory.EditValue.ToString() == "RDV" && (teEffectValueStep.EditValue == null || teEffectValueStep.EditValue.ToString() == string.Empty  || ((Convert.ToDecimal(teEffectValueStep.EditValue) <= 0)))){
                    // RDV needs a positive single effect value: 5 passes, while blank, 0 and -1
                    // stop here.
                    TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.GeneralFieldMandatory, Properties.Resources.GeneralEffectValue));
                    return false;
                }

                // The step-order rules apply only to the categories that show the step grid.
                if ((iceEffectCategory.EditValue.ToString() == "VDV" || iceEffectCategory.EditValue.ToString() == "VF%") && !validateSteps())
                    return false;

                // The OK handler asks for confirmation only when every check passes.
                return true;
            }
            catch (Exception ex) {
                // An exception from any check, such as a failed code query, is reported and counts
                // as invalid. While the central server cannot be reached, new and duplicated
                // promotions therefore cannot be saved.
                TelleRen.ErrorHandling.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Each filled step must be strictly greater than the one before it. Triggers are checked
        /// first, then effects. A later step of zero or less, or a blank neighbour, is not
        /// compared. Example: trigger 1 = 50 and trigger 2 = 50 fails; trigger 2 = 0 passes.
        /// </summary>
        private bool validateSteps() {

            // Comparisons use each EditValue converted to decimal, while the message quotes the
            // boxes' display Text, so the user sees the values in their masked format.
            if (teTrigger1.EditValue != null && teTrigger2.EditValue != null && Convert.ToDecimal(teTrigger2.EditValue) > 0 && Convert.ToDecimal(teTrigger2.EditValue) <= Convert.ToDecimal(teTrigger1.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teTrigger2.Text, teTrigger1.Text));
                return false;
            }                        
            else if (teTrigger2.EditValue != null && teTrigger3.EditValue != null && Convert.ToDecimal(teTrigger3.EditValue) > 0 && Convert.ToDecimal(teTrigger3.EditValue) <= Convert.ToDecimal(teTrigger2.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teTrigger3.Text, teTrigger2.Text));
                return false;
            }                        
            else if (teTrigger3.EditValue != null && teTrigger4.EditValue != null && Convert.ToDecimal(teTrigger4.EditValue) > 0 && Convert.ToDecimal(teTrigger4.EditValue) <= Convert.ToDecimal(teTrigger3.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teTrigger4.Text, teTrigger3.Text));
                return false;
            }                        
            else if (teTrigger4.EditValue != null && teTrigger5.EditValue != null && Convert.ToDecimal(teTrigger5.EditValue) > 0 && Convert.ToDecimal(teTrigger5.EditValue) <= Convert.ToDecimal(teTrigger4.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teTrigger5.Text, teTrigger4.Text));
                return false;
            }                        
            else if (teTrigger5.EditValue != null && teTrigger6.EditValue != null && Convert.ToDecimal(teTrigger6.EditValue) > 0 && Convert.ToDecimal(teTrigger6.EditValue) <= Convert.ToDecimal(teTrigger5.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teTrigger6.Text, teTrigger5.Text));
                return false;
            }
            else if (teEffect1.EditValue != null && teEffect2.EditValue != null && Convert.ToDecimal(teEffect2.EditValue) > 0 && Convert.ToDecimal(teEffect2.EditValue) <= Convert.ToDecimal(teEffect1.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teEffect2.Text, teEffect1.Text));
                return false;
            }
            else if (teEffect2.EditValue != null && teEffect3.EditValue != null && Convert.ToDecimal(teEffect3.EditValue) > 0 && Convert.ToDecimal(teEffect3.EditValue) <= Convert.ToDecimal(teEffect2.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teEffect3.Text, teEffect2.Text));
                return false;
            }
            else if (teEffect3.EditValue != null && teEffect4.EditValue != null && Convert.ToDecimal(teEffect4.EditValue) > 0 && Convert.ToDecimal(teEffect4.EditValue) <= Convert.ToDecimal(teEffect3.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teEffect4.Text, teEffect3.Text));
                return false;
            }
            else if (teEffect4.EditValue != null && teEffect5.EditValue != null && Convert.ToDecimal(teEffect5.EditValue) > 0 && Convert.ToDecimal(teEffect5.EditValue) <= Convert.ToDecimal(teEffect4.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teEffect5.Text, teEffect4.Text));
                return false;
            }
            else if (teEffect5.EditValue != null && teEffect6.EditValue != null && Convert.ToDecimal(teEffect6.EditValue) > 0 && Convert.ToDecimal(teEffect6.EditValue) <= Convert.ToDecimal(teEffect5.EditValue)) {
                TelleRen.Messages.ShowMessageExclamation(string.Format(Properties.Resources.NewPromotionFormValidateStepsMessage1, teEffect6.Text, teEffect5.Text));
                return false;
            }
            else if (iceEffectCategory.EditValue.ToString() == "VF%" && (Convert.ToDecimal(teEffect6.EditValue) >= 1 || Convert.ToDecimal(teEffect5.EditValue) >= 1 || Convert.ToDecimal(teEffect4.EditValue) >= 1 || Convert.ToDecimal(teEffect3.EditValue) >= 1 || Convert.ToDecimal(teEffect2.EditValue) >= 1 || Convert.ToDecimal(teEffect1.EditValue) >= 1)){
                TelleRen.Messages.ShowMessageExclamation("Il valore dell'effetto non può essere maggiore del 100%");
                return false;
            }
            
            return true;
        }


        private void simpleButtonCancel_Click(object sender, EventArgs e) {
            // Cancel returns without touching PromoHeader. The header keeps only the mode flags
            // and any country id loaded by SetPromotionDetails.
            DialogResult = DialogResult.Cancel;
        }

        private void lookUpEditCountry_EditValueChanged(object sender, EventArgs e) {

        }
        
        /// <summary>
        /// Changing away from VDV empties the step boxes so values typed for another category are
        /// not saved. Switching to VDV keeps them.
        /// </summary>
        private void cbeEffectCategory_EditValueChanged(object sender, EventArgs e) {

            try {
                // A null category makes ToString throw; the catch reports it and SetLayout is
                // skipped. VF% is not exempt, so choosing VF% empties the grid like any other
                // category that is not VDV.
                if (iceEffectCategory.EditValue.ToString() != "VDV")
                    ClearSetps();
                SetLayout();
            }
            catch (Exception ex) {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }
         
        /// <summary>
        /// Nulls all twelve step boxes; the save code skips null steps.
        /// </summary>
        private void ClearSetps() {
            //clear Setps Trigger
            teTrigger1.EditValue = null;
            teTrigger2.EditValue = null;
            teTrigger3.EditValue = null;
            teTrigger4.EditValue = null;
            teTrigger5.EditValue = null;
            teTrigger6.EditValue = null;
            //clear Setps Effect
            teEffect1.EditValue = null;
            teEffect2.EditValue = null;
            teEffect3.EditValue = null;
            teEffect4.EditValue = null;
            teEffect5.EditValue = null;
            teEffect6.EditValue = null;
        }

        /// <summary>
        /// All effect panels dock to fill the same area. Visibility together with BringToFront
        /// decides which one the user sees, and each branch first hides the others. HideStepsLayout
        /// re-enables the single trigger and effect boxes, and VDV and VF% disable them again.
        /// </summary>
        private void SetLayout() {
            // With no category, only the empty default panel is brought forward. The step grid and
            // the extra-voucher control are left as they were.
            if (iceEffectCategory.EditValue == null) {
                pcDefault.BringToFront();
            } else {
                // Resetting the steps layout first means that only the VDV and VF% branch shows
                // the grid again. Every other category ends with the grid hidden and the single
                // boxes enabled.
                HideStepsLayout();
                if (iceEffectCategory.EditValue.ToString() == "PM") {
                    //show promo message panel
                    HideEffectPanels();
                    pcPromoMessage.Visible = true;
                    pcPromoMessage.BringToFront();
                    // Message promotions lose any extra-voucher choice, which matches the PM
                    // branch of the save code.
                    HideIssueExtraVoucherControl();
                }
                else if (iceEffectCategory.EditValue.ToString() == "VDV" || iceEffectCategory.EditValue.ToString() == "VD%" || iceEffectCategory.EditValue.ToString() == "RDV" || iceEffectCategory.EditValue.ToString() == "VF%") {
                    //show effect discount value panel
                    HideEffectPanels();
                    pcEffectDiscountValue.Visible = true;
                    pcEffectDiscountValue.BringToFront();
                    // The effect generator lookup and its label are hidden only for RDV, matching
                    // the save logic that ignores the generator for RDV.
                    lcVDVEffectVoucherGenerator.Visible = lueVDVEffectVoucherGenerator.Visible = iceEffectCategory.EditValue.ToString() != "RDV";
                    if (iceEffectCategory.EditValue.ToString() == "VD%" || iceEffectCategory.EditValue.ToString() == "VF%") {
                        // Percentage categories switch every effect box to the p2 percent mask,
                        // and value categories use the C2 currency mask. VF% validation depends on
                        // the fractional values p2 produces.
                        teEffectValueStep.Properties.Mask.EditMask = "p2";
                        teEffect1.Properties.Mask.EditMask = "p2";
                        teEffect2.Properties.Mask.EditMask = "p2";
                        teEffect3.Properties.Mask.EditMask = "p2";
                        teEffect4.Properties.Mask.EditMask = "p2";
                        teEffect5.Properties.Mask.EditMask = "p2";
                        teEffect6.Properties.Mask.EditMask = "p2";
                        // Percentage categories cannot choose multiple application. Value
                        // categories can.
                        rgApplyEffectMultipleTimes.Enabled = false;
                    }
                    else {
                        // The value categories that reach this branch, VDV and RDV, use C2, the
                        // currency format of the current culture.
                        teEffectValueStep.Properties.Mask.EditMask = "C2";
                        teEffect1.Properties.Mask.EditMask = "C2";
                        teEffect2.Properties.Mask.EditMask = "C2";
                        teEffect3.Properties.Mask.EditMask = "C2";
                        teEffect4.Properties.Mask.EditMask = "C2";
                        teEffect5.Properties.Mask.EditMask = "C2";
                        teEffect6.Properties.Mask.EditMask = "C2";
                        rgApplyEffectMultipleTimes.Enabled = true;
                    }
                    if (iceEffectCategory.EditValue.ToString() == "VDV" || iceEffectCategory.EditValue.ToString() == "VF%") {
                        //shows steps region
                        ApplyStepsLayout();                        
                    }                    
                    // Voucher and discount categories never show the extra-voucher lookup; hiding
                    // it also clears its value.
                    HideIssueExtraVoucherControl();
                    // VRD hides this label and box. Every other category that uses this panel
                    // shows them again here.
                    lcVDVEffectValueStep.Visible = true;
                    teEffectValueStep.Visible = true;
                }
                else if (iceEffectCategory.EditValue.ToString() == "CMB") {
                    //show combo panel
                    HideEffectPanels();
                    pcCombo.Visible = true;
                    pcCombo.BringToFront();
                    // CMB and NxM both offer the extra-voucher lookup. The save code keeps its
                    // flag for them because their branches do not reset it.
                    ShowIssueExtraVoucherControl();
                }
                else if (iceEffectCategory.EditValue.ToString() == "NxM") {
                    //show NxM panel
                    HideEffectPanels();
                    pcPromoNxM.Visible = true;
                    ShowIssueExtraVoucherControl();
                    pcPromoNxM.BringToFront();
                }                
                else if (iceEffectCategory.EditValue.ToString() == "PD%" || iceEffectCategory.EditValue.ToString() == "PDV" || iceEffectCategory.EditValue.ToString() == "PPC" || iceEffectCategory.EditValue.ToString() == "PNP") {
                    //Trigger Quantity if is set a promo for portion(product category) trigger quantity must be set to enabled it
                    HideEffectPanels();
                    pcTriggerQuantity.Visible = true;
                    pcTriggerQuantity.BringToFront();
                    // Product categories also keep the extra-voucher lookup. No save branch
                    // matches PD%, PDV, PPC or PNP, so only the fields shared by every category,
                    // such as the trigger quantity, are stored for them.
                    ShowIssueExtraVoucherControl();
                }
                else if (iceEffectCategory.EditValue.ToString() == "FC") {
                    //fidelity promo, display only promo header data , without any specific data for promo
                    HideEffectPanels();
                    // FC shows no effect panel. The empty default panel, which HideEffectPanels
                    // leaves visible, fills the area.
                    HideIssueExtraVoucherControl();
                }
                else if(iceEffectCategory.EditValue.ToString() == "VRD"){
                    // VRD reuses the discount panel without the effect value box. It keeps
                    // whatever visibility the generator lookup last had.
                    lcVDVEffectValueStep.Visible = false;
                    teEffectValueStep.Visible = false;

                    HideEffectPanels();
                    pcEffectDiscountValue.Visible = true;
                    pcEffectDiscountValue.BringToFront();
                    HideIssueExtraVoucherControl();
                }
                else {
                    // Any other category, including a value missing from the item list, falls
                    // through to an empty method, and the panels stay as they were.
                    ShowDefaultPromoLayout();
                }
            }
        }

        /// <summary>
        /// Counterpart of ApplyStepsLayout. SetLayout calls it first for every category that is not
        /// null.
        /// </summary>
        private void HideStepsLayout() {
            gcSteps.Visible = false;
            teTriggerValue.Enabled = true;
            lcVDVTriggerValueStep.Enabled = true;
            teEffectValueStep.Enabled = true;
            lcVDVEffectValueStep.Enabled = true;

        }

        /// <summary>
        /// The step grid replaces the single trigger and effect boxes, which are disabled while it
        /// is shown.
        /// </summary>
        private void ApplyStepsLayout() {
            gcSteps.Visible = true;
            teTriggerValue.Enabled = false;
            lcVDVTriggerValueStep.Enabled = false;
            teEffectValueStep.Enabled = false;
            lcVDVEffectValueStep.Enabled = false;

        }

        /// <summary>
        /// pcDefault is not in this list, so when every panel here is hidden it is the one left
        /// filling the area.
        /// </summary>
        private void HideEffectPanels() {           
            pcPromoMessage.Visible = false;
            pcPromoNxM.Visible = false;
            pcCombo.Visible = false;
            pcTriggerQuantity.Visible = false;
            pcEffectDiscountValue.Visible = false;
        }

        /// <summary>
        /// Clearing the value matters. SavePromotionHeadersAndStores reads the lookup even when
        /// hidden, so a leftover choice would otherwise set the extra-voucher flag.
        /// </summary>
        private void HideIssueExtraVoucherControl() {
            lueIssueVoucherForTotalDiscountValue.EditValue = null;
            lcIssueVoucherForTotalDiscountValue.Visible = false;
            lueIssueVoucherForTotalDiscountValue.Visible = false;
        }

        /// <summary>
        /// Only visibility is restored. A value cleared by HideIssueExtraVoucherControl stays
        /// cleared.
        /// </summary>
        private void ShowIssueExtraVoucherControl() {
            lueIssueVoucherForTotalDiscountValue.Visible = true;
            lcIssueVoucherForTotalDiscountValue.Visible = true;
        }

        private void ShowDefaultPromoLayout() {
        }
        
        //Show you the color name if it is a standard color  
        //http://www.devexpress.com/scid=E1362  
        private void cePromoColor_EditValueChanged(object sender, EventArgs e) {
            // The designer wires this handler only to cePromoColor. When ColorHelper finds a known
            // color that matches the value, EditValue is replaced with it, so the Name read on
            // save is the color's name rather than its ARGB hex value.
            ColorEdit colorEdit = (ColorEdit)sender;
            Object oColor = colorEdit.EditValue;
            if (ColorHelper.TryConvertToKnownColor(ref oColor))
                colorEdit.EditValue = oColor;
        }

        /// <summary>
        /// Combo price and combo discount are mutually exclusive. Entering one clears the other.
        /// Clearing a box sets it to null, which does not trigger the reverse clear.
        /// </summary>
        private void teComboPrice_EditValueChanged(object sender, EventArgs e) {
            try {
                if (teComboPrice.EditValue != null && teComboPrice.EditValue.ToString() != string.Empty)
                    teComboDiscountValue.EditValue = null;
            }
            catch (Exception ex) {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        private void teComboDiscountValue_EditValueChanged(object sender, EventArgs e) {
            try {
                if (teComboDiscountValue.EditValue != null && teComboDiscountValue.EditValue.ToString() != string.Empty)
                    teComboPrice.EditValue = null;
            }
            catch (Exception ex) {
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Fidelity points need a card type. Removing the card type clears and hides the points box
        /// so no points are saved.
        /// </summary>
        private void lookUpEditCardTypes_EditValueChanged(object sender, EventArgs e) {
            if (lookUpEditCardTypes.EditValue == null) {
                teComboFidelityPoints.EditValue = null;
                teComboFidelityPoints.Visible = false;
                lcComboFidelityPoints.Visible = false;
            }
            else  {                
                // Choosing any card type shows the box again without giving it a value.
                teComboFidelityPoints.Visible = true;
                lcComboFidelityPoints.Visible = true;
            }
        }

        /// <summary>
        /// Proposes the highest existing PromotionId plus one as the code. For example, 41 gives
        /// "42". The number is not reserved, and the code is still checked for uniqueness when
        /// saving.
        /// </summary>
        private string GetNextPromotionCode() {
            // ISNULL turns the MAX of an empty table into 0, so the first code proposed is "1".
            string cmdQuery = @"SELECT ISNULL(MAX(PromotionId), 0) FROM Promotions";
            SqlCommand cmd = new SqlCommand(cmdQuery);
            cmd.Connection = new SqlConnection(BOApp.CentralServerConnectionString);
            int id = (int)TelleRen.DatabaseOperations.SqlExecuteScalar(cmd);
            id++;
            return id.ToString();
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Holds the binding sources created with this container, so Dispose releases them together
        /// with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container's components are released only when disposing is true. base.Dispose then
        /// releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.LabelControl lcPromoQuantity;
        private DevExpress.XtraEditors.LabelControl lcTotalQuantity;

        private System.Windows.Forms.BindingSource countriesBindingSource;
        private DataSources.PromotionsEditorDataSetTableAdapters.CountriesTableAdapter countriesTableAdapter;
        private DevExpress.XtraEditors.SpinEdit spinEditTotalQty;
        private DevExpress.XtraEditors.SpinEdit spinEditPromoQty;
        private DevExpress.XtraEditors.LabelControl lcStores;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private System.Windows.Forms.BindingSource promotionTypesBindingSource;
        private DataSources.PromotionsEditorDataSetTableAdapters.PromotionTypesTableAdapter promotionTypesTableAdapter;
        private System.Windows.Forms.BindingSource fidelityCardTypesBindingSource;
        private DevExpress.XtraEditors.LabelControl lcCardType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCardTypes;
        private DevExpress.XtraEditors.LabelControl lcPromoType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPromoType;
        private DevExpress.XtraEditors.DateEdit dateEditEndDate;
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        private DevExpress.XtraEditors.LabelControl lcEndDate;
        private DevExpress.XtraEditors.LabelControl lcStartDate;
        private DevExpress.XtraEditors.TextEdit textEditPromotionName;
        private DevExpress.XtraEditors.LabelControl lcDescription;
        /// <summary>
        /// One dataset instance holds every lookup table. The binding sources point at its tables
        /// by DataMember, so filling a table refreshes the lookups bound to it.
        /// </summary>
        private PromotionsEditorDataSet promotionsEditorDataSet;
        private DataSources.PromotionsEditorDataSetTableAdapters.FidelityCardTypesTableAdapter fidelityCardTypesTableAdapter;
        /// <summary>
        /// Its StoreSelector supplies SelectNone, SelectStore and StoresList, which are used to
        /// reset, restore and save the store set.
        /// </summary>
        private UserControls.StorePopupSelector storePopupSelector1;
        private DevExpress.XtraEditors.PanelControl pcGeneral;
        private DevExpress.XtraEditors.PanelControl pcPromoNxM;
        private DevExpress.XtraEditors.PanelControl pcOkCancel;
        private DevExpress.XtraEditors.PanelControl pcPromoMessage;
        private DevExpress.XtraEditors.LabelControl lcMessage;
        private DevExpress.XtraEditors.LabelControl lcFrequency;
        private DevExpress.XtraEditors.SpinEdit seFrequency;
        private DevExpress.XtraEditors.MemoEdit meMessage;
        private DevExpress.XtraEditors.LabelControl lcInputType;
        private DevExpress.XtraEditors.RadioGroup rgInputType;
        private DevExpress.XtraEditors.LabelControl lcEffectCategory;
        private DevExpress.XtraEditors.LabelControl lcContainsAllProducts;
        private DevExpress.XtraEditors.CheckEdit ceContainsAllProducts;
        /// <summary>
        /// Holds one of the short codes in its item list. SetLayout, validation and the save code
        /// all branch by comparing its string against these codes.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit iceEffectCategory;
        private DevExpress.XtraEditors.CheckEdit ceIsExclusive;
        private DevExpress.XtraEditors.LabelControl lcIsExclusive;
        private DevExpress.XtraEditors.ColorEdit cePromoColor;
        private DevExpress.XtraEditors.LabelControl lcColorName;
        private DevExpress.XtraEditors.PanelControl pcEffectDiscountValue;
        /// <summary>
        /// The single effect value box. SetLayout switches its mask between p2 and C2, and the box
        /// is disabled while the step grid is shown.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teEffectValueStep;
        private DevExpress.XtraEditors.LabelControl lcVDVEffectValueStep;
        private DevExpress.XtraEditors.LabelControl lcVDVTriggerValueStep;
        private DevExpress.XtraEditors.LabelControl lcVDVEffectVoucherGenerator;
        /// <summary>
        /// Shares a binding source with lueIssueVoucherForTotalDiscountValue, so both lookups offer
        /// the same generators for the store.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueVDVEffectVoucherGenerator;
        private DevExpress.XtraEditors.PanelControl pcCombo;
        private DevExpress.XtraEditors.LabelControl lcComboDiscountValue;
        private DevExpress.XtraEditors.LabelControl lcComboPrice;
        private DevExpress.XtraEditors.PanelControl pcTriggerQuantity;
        private DevExpress.XtraEditors.TextEdit teTriggerQuantity;
        private DevExpress.XtraEditors.LabelControl lcTriggerQuantity;
        private System.Windows.Forms.BindingSource bOPromoEditorGetVoucherGeneratorsBindingSource;
        private DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetVoucherGeneratorsTableAdapter bOPromoEditorGetVoucherGeneratorsTableAdapter;
        private DevExpress.XtraEditors.TextEdit tePriorityIndex;
        private DevExpress.XtraEditors.LabelControl lcPriorityIndex;
        /// <summary>
        /// Bound to the generator table filtered by "COD", unlike the other two generator lookups.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lueTriggerVoucherGenerator;
        private DevExpress.XtraEditors.LabelControl lcTriggerVoucherGenerator;
        private System.Windows.Forms.BindingSource bOPromoEditorGetVoucherGeneratorsByCategoryBindingSource;
        private DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter bOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter;
        private DevExpress.XtraEditors.LabelControl lcIssueVoucherForTotalDiscountValue;
        private DevExpress.XtraEditors.LookUpEdit lueIssueVoucherForTotalDiscountValue;
        private DevExpress.XtraEditors.TextEdit teComboFidelityPoints;
        private DevExpress.XtraEditors.LabelControl lcComboFidelityPoints;
        private DevExpress.XtraEditors.LabelControl lcCode;
        private DevExpress.XtraEditors.TextEdit teCode;        
        /// <summary>
        /// The single trigger value, with an N2 mask. It is read on save for every category except
        /// VDV.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teTriggerValue;
        private DevExpress.XtraEditors.TextEdit teComboPrice;
        private DevExpress.XtraEditors.TextEdit teComboDiscountValue;
        private DevExpress.XtraEditors.PanelControl pcDefault;
        /// <summary>
        /// The six-row step grid. It is shown only for VDV and VF%.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gcSteps;
        private DevExpress.XtraEditors.LabelControl lcApplyEffectMultipleTimes;
        /// <summary>
        /// Its two items carry the values false and true. The save code converts the selected value
        /// into ApplyEffectMultipleTimes.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgApplyEffectMultipleTimes;
        private DevExpress.XtraEditors.LabelControl lcEffect;
        private DevExpress.XtraEditors.LabelControl lc6;
        private DevExpress.XtraEditors.LabelControl lc5;
        private DevExpress.XtraEditors.LabelControl lc4;
        private DevExpress.XtraEditors.LabelControl lc3;
        /// <summary>
        /// The effect steps start with the C2 mask set in the designer. SetLayout switches all six
        /// to p2 for percentage categories.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teEffect1;
        private DevExpress.XtraEditors.LabelControl lc2;
        private DevExpress.XtraEditors.LabelControl lc1;
        private DevExpress.XtraEditors.LabelControl lcTrigger;
        /// <summary>
        /// The trigger steps keep their C2 mask for every category; SetLayout never changes it.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit teTrigger1;
        private DevExpress.XtraEditors.TextEdit teEffect2;
        private DevExpress.XtraEditors.TextEdit teTrigger6;
        private DevExpress.XtraEditors.TextEdit teTrigger2;
        private DevExpress.XtraEditors.TextEdit teEffect6;
        private DevExpress.XtraEditors.TextEdit teEffect3;
        private DevExpress.XtraEditors.TextEdit teTrigger5;
        private DevExpress.XtraEditors.TextEdit teTrigger3;
        private DevExpress.XtraEditors.TextEdit teEffect5;
        private DevExpress.XtraEditors.TextEdit teEffect4;
        private DevExpress.XtraEditors.TextEdit teTrigger4;

        /// <summary>
        /// Every category panel docks Fill into the space between pcGeneral, docked Top, and
        /// pcOkCancel, docked Bottom. This overlap is why SetLayout relies on Visible and
        /// BringToFront. Initial values set here, such as 1 in the NxM and frequency spinners and
        /// Color.Empty in the color editor, are what a new promotion starts with.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewPromotionForm));
            this.lcPromoQuantity = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalQuantity = new DevExpress.XtraEditors.LabelControl();
            this.spinEditTotalQty = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPromoQty = new DevExpress.XtraEditors.SpinEdit();
            this.lcStores = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lcCardType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCardTypes = new DevExpress.XtraEditors.LookUpEdit();
            this.fidelityCardTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.promotionsEditorDataSet = new BackOffice.DataSources.PromotionsEditorDataSet();
            this.lcPromoType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditPromoType = new DevExpress.XtraEditors.LookUpEdit();
            this.promotionTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateEditEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEditStartDate = new DevExpress.XtraEditors.DateEdit();
            this.lcEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lcStartDate = new DevExpress.XtraEditors.LabelControl();
            this.textEditPromotionName = new DevExpress.XtraEditors.TextEdit();
            this.lcDescription = new DevExpress.XtraEditors.LabelControl();
            this.pcGeneral = new DevExpress.XtraEditors.PanelControl();
            this.teTriggerValue = new DevExpress.XtraEditors.TextEdit();
            this.lueIssueVoucherForTotalDiscountValue = new DevExpress.XtraEditors.LookUpEdit();
            this.bOPromoEditorGetVoucherGeneratorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lcIssueVoucherForTotalDiscountValue = new DevExpress.XtraEditors.LabelControl();
            this.lueTriggerVoucherGenerator = new DevExpress.XtraEditors.LookUpEdit();
            this.bOPromoEditorGetVoucherGeneratorsByCategoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lcTriggerVoucherGenerator = new DevExpress.XtraEditors.LabelControl();
            this.tePriorityIndex = new DevExpress.XtraEditors.TextEdit();
            this.lcPriorityIndex = new DevExpress.XtraEditors.LabelControl();
            this.cePromoColor = new DevExpress.XtraEditors.ColorEdit();
            this.lcColorName = new DevExpress.XtraEditors.LabelControl();
            this.ceIsExclusive = new DevExpress.XtraEditors.CheckEdit();
            this.lcIsExclusive = new DevExpress.XtraEditors.LabelControl();
            this.lcVDVTriggerValueStep = new DevExpress.XtraEditors.LabelControl();
            this.iceEffectCategory = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.lcContainsAllProducts = new DevExpress.XtraEditors.LabelControl();
            this.ceContainsAllProducts = new DevExpress.XtraEditors.CheckEdit();
            this.lcEffectCategory = new DevExpress.XtraEditors.LabelControl();
            this.lcCode = new DevExpress.XtraEditors.LabelControl();
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.storePopupSelector1 = new BackOffice.UserControls.StorePopupSelector();
            this.pcPromoNxM = new DevExpress.XtraEditors.PanelControl();
            this.pcOkCancel = new DevExpress.XtraEditors.PanelControl();
            this.pcPromoMessage = new DevExpress.XtraEditors.PanelControl();
            this.lcInputType = new DevExpress.XtraEditors.LabelControl();
            this.lcMessage = new DevExpress.XtraEditors.LabelControl();
            this.lcFrequency = new DevExpress.XtraEditors.LabelControl();
            this.seFrequency = new DevExpress.XtraEditors.SpinEdit();
            this.meMessage = new DevExpress.XtraEditors.MemoEdit();
            this.rgInputType = new DevExpress.XtraEditors.RadioGroup();
            this.pcEffectDiscountValue = new DevExpress.XtraEditors.PanelControl();
            this.gcSteps = new DevExpress.XtraEditors.GroupControl();
            this.lcApplyEffectMultipleTimes = new DevExpress.XtraEditors.LabelControl();
            this.rgApplyEffectMultipleTimes = new DevExpress.XtraEditors.RadioGroup();
            this.lcEffect = new DevExpress.XtraEditors.LabelControl();
            this.lc6 = new DevExpress.XtraEditors.LabelControl();
            this.lc5 = new DevExpress.XtraEditors.LabelControl();
            this.lc4 = new DevExpress.XtraEditors.LabelControl();
            this.lc3 = new DevExpress.XtraEditors.LabelControl();
            this.teEffect1 = new DevExpress.XtraEditors.TextEdit();
            this.lc2 = new DevExpress.XtraEditors.LabelControl();
            this.lc1 = new DevExpress.XtraEditors.LabelControl();
            this.lcTrigger = new DevExpress.XtraEditors.LabelControl();
            this.teTrigger1 = new DevExpress.XtraEditors.TextEdit();
            this.teEffect2 = new DevExpress.XtraEditors.TextEdit();
            this.teTrigger6 = new DevExpress.XtraEditors.TextEdit();
            this.teTrigger2 = new DevExpress.XtraEditors.TextEdit();
            this.teEffect6 = new DevExpress.XtraEditors.TextEdit();
            this.teEffect3 = new DevExpress.XtraEditors.TextEdit();
            this.teTrigger5 = new DevExpress.XtraEditors.TextEdit();
            this.teTrigger3 = new DevExpress.XtraEditors.TextEdit();
            this.teEffect5 = new DevExpress.XtraEditors.TextEdit();
            this.teEffect4 = new DevExpress.XtraEditors.TextEdit();
            this.teTrigger4 = new DevExpress.XtraEditors.TextEdit();
            this.lueVDVEffectVoucherGenerator = new DevExpress.XtraEditors.LookUpEdit();
            this.lcVDVEffectVoucherGenerator = new DevExpress.XtraEditors.LabelControl();
            this.teEffectValueStep = new DevExpress.XtraEditors.TextEdit();
            this.lcVDVEffectValueStep = new DevExpress.XtraEditors.LabelControl();
            this.pcCombo = new DevExpress.XtraEditors.PanelControl();
            this.teComboDiscountValue = new DevExpress.XtraEditors.TextEdit();
            this.teComboPrice = new DevExpress.XtraEditors.TextEdit();
            this.teComboFidelityPoints = new DevExpress.XtraEditors.TextEdit();
            this.lcComboFidelityPoints = new DevExpress.XtraEditors.LabelControl();
            this.lcComboDiscountValue = new DevExpress.XtraEditors.LabelControl();
            this.lcComboPrice = new DevExpress.XtraEditors.LabelControl();
            this.pcTriggerQuantity = new DevExpress.XtraEditors.PanelControl();
            this.teTriggerQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lcTriggerQuantity = new DevExpress.XtraEditors.LabelControl();
            this.countriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.countriesTableAdapter = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.CountriesTableAdapter();
            this.promotionTypesTableAdapter = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.PromotionTypesTableAdapter();
            this.fidelityCardTypesTableAdapter = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.FidelityCardTypesTableAdapter();
            this.bOPromoEditorGetVoucherGeneratorsTableAdapter = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetVoucherGeneratorsTableAdapter();
            this.bOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter = new BackOffice.DataSources.PromotionsEditorDataSetTableAdapters.BOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter();
            this.pcDefault = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPromoQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCardTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fidelityCardTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.promotionsEditorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPromoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.promotionTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPromotionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGeneral)).BeginInit();
            this.pcGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIssueVoucherForTotalDiscountValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOPromoEditorGetVoucherGeneratorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTriggerVoucherGenerator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOPromoEditorGetVoucherGeneratorsByCategoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePriorityIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePromoColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsExclusive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iceEffectCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceContainsAllProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePopupSelector1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPromoNxM)).BeginInit();
            this.pcPromoNxM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcOkCancel)).BeginInit();
            this.pcOkCancel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcPromoMessage)).BeginInit();
            this.pcPromoMessage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seFrequency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInputType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEffectDiscountValue)).BeginInit();
            this.pcEffectDiscountValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSteps)).BeginInit();
            this.gcSteps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgApplyEffectMultipleTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVDVEffectVoucherGenerator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffectValueStep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCombo)).BeginInit();
            this.pcCombo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teComboDiscountValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComboPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComboFidelityPoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTriggerQuantity)).BeginInit();
            this.pcTriggerQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // lcPromoQuantity
            // 
            this.lcPromoQuantity.Location = new System.Drawing.Point(358, 27);
            this.lcPromoQuantity.Name = "lcPromoQuantity";
            this.lcPromoQuantity.Size = new System.Drawing.Size(59, 13);
            this.lcPromoQuantity.TabIndex = 2;
            this.lcPromoQuantity.Text = "Qta. Promo:";
            // 
            // lcTotalQuantity
            // 
            this.lcTotalQuantity.Location = new System.Drawing.Point(182, 27);
            this.lcTotalQuantity.Name = "lcTotalQuantity";
            this.lcTotalQuantity.Size = new System.Drawing.Size(59, 13);
            this.lcTotalQuantity.TabIndex = 0;
            this.lcTotalQuantity.Text = "Qta. Totale:";
            // 
            // spinEditTotalQty
            // 
            this.spinEditTotalQty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditTotalQty.Location = new System.Drawing.Point(268, 24);
            this.spinEditTotalQty.Name = "spinEditTotalQty";
            this.spinEditTotalQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTotalQty.Properties.Mask.EditMask = "N0";
            this.spinEditTotalQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditTotalQty.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditTotalQty.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditTotalQty.Size = new System.Drawing.Size(46, 20);
            this.spinEditTotalQty.TabIndex = 31;
            // 
            // spinEditPromoQty
            // 
            this.spinEditPromoQty.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPromoQty.Location = new System.Drawing.Point(432, 24);
            this.spinEditPromoQty.Name = "spinEditPromoQty";
            this.spinEditPromoQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPromoQty.Properties.Mask.EditMask = "N0";
            this.spinEditPromoQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPromoQty.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditPromoQty.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditPromoQty.Size = new System.Drawing.Size(46, 20);
            this.spinEditPromoQty.TabIndex = 32;
            // 
            // lcStores
            // 
            this.lcStores.Location = new System.Drawing.Point(12, 86);
            this.lcStores.Name = "lcStores";
            this.lcStores.Size = new System.Drawing.Size(35, 13);
            this.lcStores.TabIndex = 7;
            this.lcStores.Text = "Stores:";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.simpleButtonOk.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOk.ImageOptions.Image")));            
            this.simpleButtonOk.Location = new System.Drawing.Point(408, 10);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(106, 23);
            this.simpleButtonOk.TabIndex = 33;
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.simpleButtonCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCancel.ImageOptions.Image")));            
            this.simpleButtonCancel.Location = new System.Drawing.Point(520, 10);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(106, 23);
            this.simpleButtonCancel.TabIndex = 34;
            this.simpleButtonCancel.Text = "Cancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // lcCardType
            // 
            this.lcCardType.Location = new System.Drawing.Point(12, 193);
            this.lcCardType.Name = "lcCardType";
            this.lcCardType.Size = new System.Drawing.Size(54, 13);
            this.lcCardType.TabIndex = 16;
            this.lcCardType.Text = "Card Type:";
            // 
            // lookUpEditCardTypes
            // 
            this.lookUpEditCardTypes.Location = new System.Drawing.Point(180, 188);
            this.lookUpEditCardTypes.Name = "lookUpEditCardTypes";
            this.lookUpEditCardTypes.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditCardTypes.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FidelityCardTypeId", "Fidelity Card Type Id", 15, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 45, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditCardTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditCardTypes.Properties.DataSource = this.fidelityCardTypesBindingSource;
            this.lookUpEditCardTypes.Properties.DisplayMember = "Name";
            this.lookUpEditCardTypes.Properties.NullText = "";
            this.lookUpEditCardTypes.Properties.ValueMember = "FidelityCardTypeId";            
            this.lookUpEditCardTypes.Size = new System.Drawing.Size(304, 20);
            this.lookUpEditCardTypes.TabIndex = 18;
            this.lookUpEditCardTypes.EditValueChanged += new System.EventHandler(this.lookUpEditCardTypes_EditValueChanged);
            // 
            // fidelityCardTypesBindingSource
            // 
            this.fidelityCardTypesBindingSource.DataMember = "FidelityCardTypes";
            this.fidelityCardTypesBindingSource.DataSource = this.promotionsEditorDataSet;
            // 
            // promotionsEditorDataSet
            // 
            this.promotionsEditorDataSet.DataSetName = "PromotionsEditorDataSet";
            this.promotionsEditorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lcPromoType
            // 
            this.lcPromoType.Location = new System.Drawing.Point(12, 113);
            this.lcPromoType.Name = "lcPromoType";
            this.lcPromoType.Size = new System.Drawing.Size(61, 13);
            this.lcPromoType.TabIndex = 10;
            this.lcPromoType.Text = "Promo Type:";
            // 
            // lookUpEditPromoType
            // 
            this.lookUpEditPromoType.Location = new System.Drawing.Point(180, 110);
            this.lookUpEditPromoType.Name = "lookUpEditPromoType";
            this.lookUpEditPromoType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditPromoType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 45, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lookUpEditPromoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditPromoType.Properties.DataSource = this.promotionTypesBindingSource;
            this.lookUpEditPromoType.Properties.DisplayMember = "Name";
            this.lookUpEditPromoType.Properties.NullText = "";
            this.lookUpEditPromoType.Properties.ValueMember = "PromotionTypeId";
            this.lookUpEditPromoType.Size = new System.Drawing.Size(303, 20);
            this.lookUpEditPromoType.TabIndex = 11;
            // 
            // promotionTypesBindingSource
            // 
            this.promotionTypesBindingSource.DataMember = "PromotionTypes";
            this.promotionTypesBindingSource.DataSource = this.promotionsEditorDataSet;
            // 
            // dateEditEndDate
            // 
            this.dateEditEndDate.EditValue = null;
            this.dateEditEndDate.Location = new System.Drawing.Point(356, 57);
            this.dateEditEndDate.Name = "dateEditEndDate";
            this.dateEditEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEndDate.Size = new System.Drawing.Size(128, 20);
            this.dateEditEndDate.TabIndex = 6;
            // 
            // dateEditStartDate
            // 
            this.dateEditStartDate.EditValue = null;
            this.dateEditStartDate.Location = new System.Drawing.Point(180, 57);
            this.dateEditStartDate.Name = "dateEditStartDate";
            this.dateEditStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartDate.Size = new System.Drawing.Size(114, 20);
            this.dateEditStartDate.TabIndex = 4;
            // 
            // lcEndDate
            // 
            this.lcEndDate.Location = new System.Drawing.Point(300, 61);
            this.lcEndDate.Name = "lcEndDate";
            this.lcEndDate.Size = new System.Drawing.Size(45, 13);
            this.lcEndDate.TabIndex = 5;
            this.lcEndDate.Text = "EndDate:";
            // 
            // lcStartDate
            // 
            this.lcStartDate.Location = new System.Drawing.Point(12, 61);
            this.lcStartDate.Name = "lcStartDate";
            this.lcStartDate.Size = new System.Drawing.Size(51, 13);
            this.lcStartDate.TabIndex = 2;
            this.lcStartDate.Text = "StartDate:";
            // 
            // textEditPromotionName
            // 
            this.textEditPromotionName.Location = new System.Drawing.Point(180, 12);
            this.textEditPromotionName.Name = "textEditPromotionName";
            this.textEditPromotionName.Size = new System.Drawing.Size(303, 20);
            this.textEditPromotionName.TabIndex = 0;
            // 
            // lcDescription
            // 
            this.lcDescription.Location = new System.Drawing.Point(12, 12);
            this.lcDescription.Name = "lcDescription";
            this.lcDescription.Size = new System.Drawing.Size(57, 13);
            this.lcDescription.TabIndex = 0;
            this.lcDescription.Text = "Description:";
            // 
            // pcGeneral
            // 
            this.pcGeneral.Controls.Add(this.teTriggerValue);
            this.pcGeneral.Controls.Add(this.lueIssueVoucherForTotalDiscountValue);
            this.pcGeneral.Controls.Add(this.lcIssueVoucherForTotalDiscountValue);
            this.pcGeneral.Controls.Add(this.lueTriggerVoucherGenerator);
            this.pcGeneral.Controls.Add(this.lcTriggerVoucherGenerator);
            this.pcGeneral.Controls.Add(this.tePriorityIndex);
            this.pcGeneral.Controls.Add(this.lcPriorityIndex);            
            this.pcGeneral.Controls.Add(this.lcCardType);
            this.pcGeneral.Controls.Add(this.cePromoColor);
            this.pcGeneral.Controls.Add(this.lookUpEditCardTypes);
            this.pcGeneral.Controls.Add(this.lcColorName);
            this.pcGeneral.Controls.Add(this.ceIsExclusive);
            this.pcGeneral.Controls.Add(this.lcIsExclusive);            
            this.pcGeneral.Controls.Add(this.lcVDVTriggerValueStep);
            this.pcGeneral.Controls.Add(this.iceEffectCategory);
            this.pcGeneral.Controls.Add(this.lcContainsAllProducts);
            this.pcGeneral.Controls.Add(this.ceContainsAllProducts);
            this.pcGeneral.Controls.Add(this.lcEffectCategory);
            this.pcGeneral.Controls.Add(this.lcCode);
            this.pcGeneral.Controls.Add(this.lcDescription);
            this.pcGeneral.Controls.Add(this.teCode);
            this.pcGeneral.Controls.Add(this.textEditPromotionName);
            this.pcGeneral.Controls.Add(this.lcStores);
            this.pcGeneral.Controls.Add(this.lcStartDate);
            this.pcGeneral.Controls.Add(this.lcPromoType);
            this.pcGeneral.Controls.Add(this.storePopupSelector1);
            this.pcGeneral.Controls.Add(this.lookUpEditPromoType);
            this.pcGeneral.Controls.Add(this.lcEndDate);
            this.pcGeneral.Controls.Add(this.dateEditStartDate);
            this.pcGeneral.Controls.Add(this.dateEditEndDate);
            this.pcGeneral.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcGeneral.Location = new System.Drawing.Point(0, 0);
            this.pcGeneral.Name = "pcGeneral";
            this.pcGeneral.Size = new System.Drawing.Size(636, 355);
            this.pcGeneral.TabIndex = 0;
            // 
            // teTriggerValue
            // 
            this.teTriggerValue.Location = new System.Drawing.Point(179, 214);
            this.teTriggerValue.Name = "teTriggerValue";
            this.teTriggerValue.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTriggerValue.Properties.Mask.EditMask = "N2";
            this.teTriggerValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTriggerValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTriggerValue.Size = new System.Drawing.Size(304, 20);
            this.teTriggerValue.TabIndex = 20;
            // 
            // lueIssueVoucherForTotalDiscountValue
            // 
            this.lueIssueVoucherForTotalDiscountValue.Location = new System.Drawing.Point(180, 324);
            this.lueIssueVoucherForTotalDiscountValue.Name = "lueIssueVoucherForTotalDiscountValue";
            this.lueIssueVoucherForTotalDiscountValue.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueIssueVoucherForTotalDiscountValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueIssueVoucherForTotalDiscountValue.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VoucherGeneratorId", "Voucher Generator Id", 8, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VoucherGeneratorName", "Voucher Generator Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueIssueVoucherForTotalDiscountValue.Properties.DataSource = this.bOPromoEditorGetVoucherGeneratorsBindingSource;
            this.lueIssueVoucherForTotalDiscountValue.Properties.DisplayMember = "VoucherGeneratorName";
            this.lueIssueVoucherForTotalDiscountValue.Properties.NullText = "";
            this.lueIssueVoucherForTotalDiscountValue.Properties.ValueMember = "VoucherGeneratorId";
            this.lueIssueVoucherForTotalDiscountValue.Size = new System.Drawing.Size(302, 20);
            this.lueIssueVoucherForTotalDiscountValue.TabIndex = 30;
            // 
            // bOPromoEditorGetVoucherGeneratorsBindingSource
            // 
            this.bOPromoEditorGetVoucherGeneratorsBindingSource.DataMember = "BOPromoEditorGetVoucherGenerators";
            this.bOPromoEditorGetVoucherGeneratorsBindingSource.DataSource = this.promotionsEditorDataSet;
            // 
            // lcIssueVoucherForTotalDiscountValue
            // 
            this.lcIssueVoucherForTotalDiscountValue.Appearance.Options.UseTextOptions = true;
            this.lcIssueVoucherForTotalDiscountValue.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lcIssueVoucherForTotalDiscountValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcIssueVoucherForTotalDiscountValue.Location = new System.Drawing.Point(12, 316);
            this.lcIssueVoucherForTotalDiscountValue.Name = "lcIssueVoucherForTotalDiscountValue";
            this.lcIssueVoucherForTotalDiscountValue.Size = new System.Drawing.Size(147, 30);
            this.lcIssueVoucherForTotalDiscountValue.TabIndex = 0;
            this.lcIssueVoucherForTotalDiscountValue.Text = "Issue Voucher For Total Discount Value";
            // 
            // lueTriggerVoucherGenerator
            // 
            this.lueTriggerVoucherGenerator.Location = new System.Drawing.Point(180, 292);
            this.lueTriggerVoucherGenerator.Name = "lueTriggerVoucherGenerator";
            this.lueTriggerVoucherGenerator.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueTriggerVoucherGenerator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueTriggerVoucherGenerator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VoucherGeneratorId", "Voucher Generator Id", 8, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VoucherGeneratorName", "Voucher Generator Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueTriggerVoucherGenerator.Properties.DataSource = this.bOPromoEditorGetVoucherGeneratorsByCategoryBindingSource;
            this.lueTriggerVoucherGenerator.Properties.DisplayMember = "VoucherGeneratorName";
            this.lueTriggerVoucherGenerator.Properties.NullText = "";
            this.lueTriggerVoucherGenerator.Properties.ValueMember = "VoucherGeneratorId";
            this.lueTriggerVoucherGenerator.Size = new System.Drawing.Size(302, 20);
            this.lueTriggerVoucherGenerator.TabIndex = 29;
            // 
            // bOPromoEditorGetVoucherGeneratorsByCategoryBindingSource
            // 
            this.bOPromoEditorGetVoucherGeneratorsByCategoryBindingSource.DataMember = "BOPromoEditorGetVoucherGeneratorsByCategory";
            this.bOPromoEditorGetVoucherGeneratorsByCategoryBindingSource.DataSource = this.promotionsEditorDataSet;
            // 
            // lcTriggerVoucherGenerator
            // 
            this.lcTriggerVoucherGenerator.Location = new System.Drawing.Point(12, 295);
            this.lcTriggerVoucherGenerator.Name = "lcTriggerVoucherGenerator";
            this.lcTriggerVoucherGenerator.Size = new System.Drawing.Size(128, 13);
            this.lcTriggerVoucherGenerator.TabIndex = 28;
            this.lcTriggerVoucherGenerator.Text = "Trigger Voucher Generator";
            // 
            // tePriorityIndex
            // 
            this.tePriorityIndex.EditValue = "";
            this.tePriorityIndex.Location = new System.Drawing.Point(180, 241);
            this.tePriorityIndex.Name = "tePriorityIndex";
            this.tePriorityIndex.Properties.Appearance.Options.UseTextOptions = true;
            this.tePriorityIndex.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tePriorityIndex.Properties.DisplayFormat.FormatString = "N0";
            this.tePriorityIndex.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tePriorityIndex.Properties.Mask.EditMask = "N0";
            this.tePriorityIndex.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.tePriorityIndex.Size = new System.Drawing.Size(121, 20);
            this.tePriorityIndex.TabIndex = 22;
            // 
            // lcPriorityIndex
            // 
            this.lcPriorityIndex.Location = new System.Drawing.Point(12, 243);
            this.lcPriorityIndex.Name = "lcPriorityIndex";
            this.lcPriorityIndex.Size = new System.Drawing.Size(65, 13);
            this.lcPriorityIndex.TabIndex = 21;
            this.lcPriorityIndex.Text = "Priority Index";
            // 
            // cePromoColor
            // 
            this.cePromoColor.EditValue = System.Drawing.Color.Empty;
            this.cePromoColor.Location = new System.Drawing.Point(180, 162);
            this.cePromoColor.Name = "cePromoColor";
            this.cePromoColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cePromoColor.Properties.ShowCustomColors = false;
            this.cePromoColor.Size = new System.Drawing.Size(304, 20);
            this.cePromoColor.TabIndex = 15;
            this.cePromoColor.EditValueChanged += new System.EventHandler(this.cePromoColor_EditValueChanged);
            // 
            // lcColorName
            // 
            this.lcColorName.Location = new System.Drawing.Point(12, 167);
            this.lcColorName.Name = "lcColorName";
            this.lcColorName.Size = new System.Drawing.Size(55, 13);
            this.lcColorName.TabIndex = 14;
            this.lcColorName.Text = "Color Name";
            // 
            // ceIsExclusive
            // 
            this.ceIsExclusive.Location = new System.Drawing.Point(375, 241);
            this.ceIsExclusive.Name = "ceIsExclusive";
            this.ceIsExclusive.Properties.Caption = "";
            this.ceIsExclusive.Size = new System.Drawing.Size(106, 19);
            this.ceIsExclusive.TabIndex = 24;
            // 
            // lcIsExclusive
            // 
            this.lcIsExclusive.Location = new System.Drawing.Point(313, 244);
            this.lcIsExclusive.Name = "lcIsExclusive";
            this.lcIsExclusive.Size = new System.Drawing.Size(56, 13);
            this.lcIsExclusive.TabIndex = 23;
            this.lcIsExclusive.Text = "Is Exclusive";
            // 
            // lcVDVTriggerValueStep
            // 
            this.lcVDVTriggerValueStep.Location = new System.Drawing.Point(12, 217);
            this.lcVDVTriggerValueStep.Name = "lcVDVTriggerValueStep";
            this.lcVDVTriggerValueStep.Size = new System.Drawing.Size(63, 13);
            this.lcVDVTriggerValueStep.TabIndex = 19;
            this.lcVDVTriggerValueStep.Text = "Trigger Value";
            // 
            // iceEffectCategory
            // 
            this.iceEffectCategory.Location = new System.Drawing.Point(180, 136);
            this.iceEffectCategory.Name = "iceEffectCategory";
            this.iceEffectCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.iceEffectCategory.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sconto Percentuale Prodotto ", "PD%", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sconto Valore  Prodotto ", "PDV", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nuovo Prezzo Prodotto", "PNP", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Taglio Prezzo Prodotto", "PPC", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Emissione Buono Sconto a Valore Fisso", "VDV", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Emissione Buono Sconto a Valore Variabile (% dello sc. di emissione)", "VD%", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Emissione Buono Sconto Percentuale (% dello sc. di redenzione)", "VF%", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Combo", "CMB", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("NxM", "NxM", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Messaggio Promo", "PM", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Punti Fidelity Card", "FC", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Abilitazione Utilizzo buono", "VRD", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sconto Valore Transazione", "RDV", -1)});
            this.iceEffectCategory.Size = new System.Drawing.Size(304, 20);
            this.iceEffectCategory.TabIndex = 13;
            this.iceEffectCategory.EditValueChanged += new System.EventHandler(this.cbeEffectCategory_EditValueChanged);
            // 
            // lcContainsAllProducts
            // 
            this.lcContainsAllProducts.Location = new System.Drawing.Point(12, 270);
            this.lcContainsAllProducts.Name = "lcContainsAllProducts";
            this.lcContainsAllProducts.Size = new System.Drawing.Size(101, 13);
            this.lcContainsAllProducts.TabIndex = 26;
            this.lcContainsAllProducts.Text = "Contains All Products";
            // 
            // ceContainsAllProducts
            // 
            this.ceContainsAllProducts.Location = new System.Drawing.Point(180, 267);
            this.ceContainsAllProducts.Name = "ceContainsAllProducts";
            this.ceContainsAllProducts.Properties.Caption = "";
            this.ceContainsAllProducts.Size = new System.Drawing.Size(30, 19);
            this.ceContainsAllProducts.TabIndex = 27;
            // 
            // lcEffectCategory
            // 
            this.lcEffectCategory.Location = new System.Drawing.Point(12, 140);
            this.lcEffectCategory.Name = "lcEffectCategory";
            this.lcEffectCategory.Size = new System.Drawing.Size(77, 13);
            this.lcEffectCategory.TabIndex = 12;
            this.lcEffectCategory.Text = "Effect Category";
            // 
            // lcCode
            // 
            this.lcCode.Location = new System.Drawing.Point(12, 36);
            this.lcCode.Name = "lcCode";
            this.lcCode.Size = new System.Drawing.Size(29, 13);
            this.lcCode.TabIndex = 2;
            this.lcCode.Text = "Code:";
            // 
            // teCode
            // 
            this.teCode.Location = new System.Drawing.Point(180, 34);
            this.teCode.Name = "teCode";
            this.teCode.Size = new System.Drawing.Size(304, 20);
            this.teCode.TabIndex = 1;
            // 
            // storePopupSelector1
            // 
            this.storePopupSelector1.EditValue = "0 store(s)";
            this.storePopupSelector1.Location = new System.Drawing.Point(180, 84);
            this.storePopupSelector1.Name = "storePopupSelector1";
            this.storePopupSelector1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.storePopupSelector1.Size = new System.Drawing.Size(303, 20);
            this.storePopupSelector1.TabIndex = 8;
            // 
            // pcPromoNxM
            // 
            this.pcPromoNxM.Controls.Add(this.lcPromoQuantity);
            this.pcPromoNxM.Controls.Add(this.lcTotalQuantity);
            this.pcPromoNxM.Controls.Add(this.spinEditPromoQty);
            this.pcPromoNxM.Controls.Add(this.spinEditTotalQty);
            this.pcPromoNxM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcPromoNxM.Location = new System.Drawing.Point(0, 0);
            this.pcPromoNxM.Name = "pcPromoNxM";
            this.pcPromoNxM.Size = new System.Drawing.Size(636, 664);
            this.pcPromoNxM.TabIndex = 1;
            // 
            // pcOkCancel
            // 
            this.pcOkCancel.Controls.Add(this.simpleButtonOk);
            this.pcOkCancel.Controls.Add(this.simpleButtonCancel);
            this.pcOkCancel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pcOkCancel.Location = new System.Drawing.Point(0, 624);
            this.pcOkCancel.Name = "pcOkCancel";
            this.pcOkCancel.Size = new System.Drawing.Size(636, 40);
            this.pcOkCancel.TabIndex = 2;
            // 
            // pcPromoMessage
            // 
            this.pcPromoMessage.Controls.Add(this.lcInputType);
            this.pcPromoMessage.Controls.Add(this.lcMessage);
            this.pcPromoMessage.Controls.Add(this.lcFrequency);
            this.pcPromoMessage.Controls.Add(this.seFrequency);
            this.pcPromoMessage.Controls.Add(this.meMessage);
            this.pcPromoMessage.Controls.Add(this.rgInputType);
            this.pcPromoMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcPromoMessage.Location = new System.Drawing.Point(0, 0);
            this.pcPromoMessage.Name = "pcPromoMessage";
            this.pcPromoMessage.Size = new System.Drawing.Size(636, 664);
            this.pcPromoMessage.TabIndex = 7;
            // 
            // lcInputType
            // 
            this.lcInputType.Location = new System.Drawing.Point(12, 154);
            this.lcInputType.Name = "lcInputType";
            this.lcInputType.Size = new System.Drawing.Size(53, 13);
            this.lcInputType.TabIndex = 6;
            this.lcInputType.Text = "Input Type";
            // 
            // lcMessage
            // 
            this.lcMessage.Location = new System.Drawing.Point(12, 46);
            this.lcMessage.Name = "lcMessage";
            this.lcMessage.Size = new System.Drawing.Size(42, 13);
            this.lcMessage.TabIndex = 4;
            this.lcMessage.Text = "Message";
            // 
            // lcFrequency
            // 
            this.lcFrequency.Location = new System.Drawing.Point(12, 20);
            this.lcFrequency.Name = "lcFrequency";
            this.lcFrequency.Size = new System.Drawing.Size(51, 13);
            this.lcFrequency.TabIndex = 2;
            this.lcFrequency.Text = "Frequency";
            // 
            // seFrequency
            // 
            this.seFrequency.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seFrequency.Location = new System.Drawing.Point(180, 17);
            this.seFrequency.Name = "seFrequency";
            this.seFrequency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seFrequency.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.seFrequency.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seFrequency.Size = new System.Drawing.Size(303, 20);
            this.seFrequency.TabIndex = 58;
            // 
            // meMessage
            // 
            this.meMessage.Location = new System.Drawing.Point(180, 43);
            this.meMessage.Name = "meMessage";
            this.meMessage.Size = new System.Drawing.Size(304, 96);
            this.meMessage.TabIndex = 59;
            // 
            // rgInputType
            // 
            this.rgInputType.EditValue = "<Null>";
            this.rgInputType.Location = new System.Drawing.Point(178, 145);
            this.rgInputType.Name = "rgInputType";
            this.rgInputType.Properties.Columns = 3;
            this.rgInputType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgInputType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("OP", "Operatore"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("CL", "Cliente"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PC", "Richiesta CAP")});
            this.rgInputType.Size = new System.Drawing.Size(304, 37);
            this.rgInputType.TabIndex = 60;
            // 
            // pcEffectDiscountValue
            // 
            this.pcEffectDiscountValue.Controls.Add(this.gcSteps);
            this.pcEffectDiscountValue.Controls.Add(this.lueVDVEffectVoucherGenerator);
            this.pcEffectDiscountValue.Controls.Add(this.lcVDVEffectVoucherGenerator);            
            this.pcEffectDiscountValue.Controls.Add(this.teEffectValueStep);
            this.pcEffectDiscountValue.Controls.Add(this.lcVDVEffectValueStep);
            this.pcEffectDiscountValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcEffectDiscountValue.Location = new System.Drawing.Point(0, 355);
            this.pcEffectDiscountValue.Name = "pcEffectDiscountValue";
            this.pcEffectDiscountValue.Size = new System.Drawing.Size(636, 269);
            this.pcEffectDiscountValue.TabIndex = 6;
            // 
            // gcSteps
            // 
            this.gcSteps.Controls.Add(this.lcApplyEffectMultipleTimes);
            this.gcSteps.Controls.Add(this.rgApplyEffectMultipleTimes);
            this.gcSteps.Controls.Add(this.lcEffect);
            this.gcSteps.Controls.Add(this.lc6);
            this.gcSteps.Controls.Add(this.lc5);
            this.gcSteps.Controls.Add(this.lc4);
            this.gcSteps.Controls.Add(this.lc3);
            this.gcSteps.Controls.Add(this.teEffect1);
            this.gcSteps.Controls.Add(this.lc2);
            this.gcSteps.Controls.Add(this.lc1);
            this.gcSteps.Controls.Add(this.lcTrigger);
            this.gcSteps.Controls.Add(this.teTrigger1);
            this.gcSteps.Controls.Add(this.teEffect2);
            this.gcSteps.Controls.Add(this.teTrigger6);
            this.gcSteps.Controls.Add(this.teTrigger2);
            this.gcSteps.Controls.Add(this.teEffect6);
            this.gcSteps.Controls.Add(this.teEffect3);
            this.gcSteps.Controls.Add(this.teTrigger5);
            this.gcSteps.Controls.Add(this.teTrigger3);
            this.gcSteps.Controls.Add(this.teEffect5);
            this.gcSteps.Controls.Add(this.teEffect4);
            this.gcSteps.Controls.Add(this.teTrigger4);
            this.gcSteps.Location = new System.Drawing.Point(12, 56);
            this.gcSteps.Name = "gcSteps";
            this.gcSteps.Size = new System.Drawing.Size(361, 213);
            this.gcSteps.TabIndex = 67;
            this.gcSteps.Text = "Soglia";
            // 
            // lcApplyEffectMultipleTimes
            // 
            this.lcApplyEffectMultipleTimes.Location = new System.Drawing.Point(7, 30);
            this.lcApplyEffectMultipleTimes.Name = "lcApplyEffectMultipleTimes";
            this.lcApplyEffectMultipleTimes.Size = new System.Drawing.Size(61, 13);
            this.lcApplyEffectMultipleTimes.TabIndex = 65;
            this.lcApplyEffectMultipleTimes.Text = "Tipo di soglia";
            // 
            // rgApplyEffectMultipleTimes
            // 
            this.rgApplyEffectMultipleTimes.EditValue = "<Null>";
            this.rgApplyEffectMultipleTimes.Location = new System.Drawing.Point(168, 23);
            this.rgApplyEffectMultipleTimes.Name = "rgApplyEffectMultipleTimes";
            this.rgApplyEffectMultipleTimes.Properties.Columns = 3;
            this.rgApplyEffectMultipleTimes.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgApplyEffectMultipleTimes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Minima"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Multipla")});
            this.rgApplyEffectMultipleTimes.Size = new System.Drawing.Size(179, 25);
            this.rgApplyEffectMultipleTimes.TabIndex = 66;
            // 
            // lcEffect
            // 
            this.lcEffect.Location = new System.Drawing.Point(271, 54);
            this.lcEffect.Name = "lcEffect";
            this.lcEffect.Size = new System.Drawing.Size(34, 13);
            this.lcEffect.TabIndex = 4;
            this.lcEffect.Text = "Effetto";
            // 
            // lc6
            // 
            this.lc6.Location = new System.Drawing.Point(152, 189);
            this.lc6.Name = "lc6";
            this.lc6.Size = new System.Drawing.Size(6, 13);
            this.lc6.TabIndex = 4;
            this.lc6.Text = "6";
            // 
            // lc5
            // 
            this.lc5.Location = new System.Drawing.Point(152, 166);
            this.lc5.Name = "lc5";
            this.lc5.Size = new System.Drawing.Size(6, 13);
            this.lc5.TabIndex = 4;
            this.lc5.Text = "5";
            // 
            // lc4
            // 
            this.lc4.Location = new System.Drawing.Point(152, 143);
            this.lc4.Name = "lc4";
            this.lc4.Size = new System.Drawing.Size(6, 13);
            this.lc4.TabIndex = 4;
            this.lc4.Text = "4";
            // 
            // lc3
            // 
            this.lc3.Location = new System.Drawing.Point(152, 120);
            this.lc3.Name = "lc3";
            this.lc3.Size = new System.Drawing.Size(6, 13);
            this.lc3.TabIndex = 4;
            this.lc3.Text = "3";
            // 
            // teEffect1
            // 
            this.teEffect1.Location = new System.Drawing.Point(267, 72);
            this.teEffect1.Name = "teEffect1";
            this.teEffect1.Properties.Appearance.Options.UseTextOptions = true;
            this.teEffect1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teEffect1.Properties.Mask.EditMask = "C2";
            this.teEffect1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEffect1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEffect1.Size = new System.Drawing.Size(80, 20);
            this.teEffect1.TabIndex = 57;
            // 
            // lc2
            // 
            this.lc2.Location = new System.Drawing.Point(152, 97);
            this.lc2.Name = "lc2";
            this.lc2.Size = new System.Drawing.Size(6, 13);
            this.lc2.TabIndex = 4;
            this.lc2.Text = "2";
            // 
            // lc1
            // 
            this.lc1.Location = new System.Drawing.Point(152, 75);
            this.lc1.Name = "lc1";
            this.lc1.Size = new System.Drawing.Size(6, 13);
            this.lc1.TabIndex = 4;
            this.lc1.Text = "1";
            // 
            // lcTrigger
            // 
            this.lcTrigger.Location = new System.Drawing.Point(171, 54);
            this.lcTrigger.Name = "lcTrigger";
            this.lcTrigger.Size = new System.Drawing.Size(34, 13);
            this.lcTrigger.TabIndex = 4;
            this.lcTrigger.Text = "Trigger";
            // 
            // teTrigger1
            // 
            this.teTrigger1.Location = new System.Drawing.Point(167, 72);
            this.teTrigger1.Name = "teTrigger1";
            this.teTrigger1.Properties.Appearance.Options.UseTextOptions = true;
            this.teTrigger1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTrigger1.Properties.Mask.EditMask = "C2";
            this.teTrigger1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTrigger1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTrigger1.Size = new System.Drawing.Size(80, 20);
            this.teTrigger1.TabIndex = 57;
            // 
            // teEffect2
            // 
            this.teEffect2.Location = new System.Drawing.Point(267, 95);
            this.teEffect2.Name = "teEffect2";
            this.teEffect2.Properties.Appearance.Options.UseTextOptions = true;
            this.teEffect2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teEffect2.Properties.Mask.EditMask = "C2";
            this.teEffect2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEffect2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEffect2.Size = new System.Drawing.Size(80, 20);
            this.teEffect2.TabIndex = 57;
            // 
            // teTrigger6
            // 
            this.teTrigger6.Location = new System.Drawing.Point(167, 187);
            this.teTrigger6.Name = "teTrigger6";
            this.teTrigger6.Properties.Appearance.Options.UseTextOptions = true;
            this.teTrigger6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTrigger6.Properties.Mask.EditMask = "C2";
            this.teTrigger6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTrigger6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTrigger6.Size = new System.Drawing.Size(80, 20);
            this.teTrigger6.TabIndex = 57;
            // 
            // teTrigger2
            // 
            this.teTrigger2.Location = new System.Drawing.Point(167, 95);
            this.teTrigger2.Name = "teTrigger2";
            this.teTrigger2.Properties.Appearance.Options.UseTextOptions = true;
            this.teTrigger2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTrigger2.Properties.Mask.EditMask = "C2";
            this.teTrigger2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTrigger2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTrigger2.Size = new System.Drawing.Size(80, 20);
            this.teTrigger2.TabIndex = 57;
            // 
            // teEffect6
            // 
            this.teEffect6.Location = new System.Drawing.Point(267, 187);
            this.teEffect6.Name = "teEffect6";
            this.teEffect6.Properties.Appearance.Options.UseTextOptions = true;
            this.teEffect6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teEffect6.Properties.Mask.EditMask = "C2";
            this.teEffect6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEffect6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEffect6.Size = new System.Drawing.Size(80, 20);
            this.teEffect6.TabIndex = 57;
            // 
            // teEffect3
            // 
            this.teEffect3.Location = new System.Drawing.Point(267, 118);
            this.teEffect3.Name = "teEffect3";
            this.teEffect3.Properties.Appearance.Options.UseTextOptions = true;
            this.teEffect3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teEffect3.Properties.Mask.EditMask = "C2";
            this.teEffect3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEffect3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEffect3.Size = new System.Drawing.Size(80, 20);
            this.teEffect3.TabIndex = 57;
            // 
            // teTrigger5
            // 
            this.teTrigger5.Location = new System.Drawing.Point(167, 164);
            this.teTrigger5.Name = "teTrigger5";
            this.teTrigger5.Properties.Appearance.Options.UseTextOptions = true;
            this.teTrigger5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTrigger5.Properties.Mask.EditMask = "C2";
            this.teTrigger5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTrigger5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTrigger5.Size = new System.Drawing.Size(80, 20);
            this.teTrigger5.TabIndex = 57;
            // 
            // teTrigger3
            // 
            this.teTrigger3.Location = new System.Drawing.Point(167, 118);
            this.teTrigger3.Name = "teTrigger3";
            this.teTrigger3.Properties.Appearance.Options.UseTextOptions = true;
            this.teTrigger3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTrigger3.Properties.Mask.EditMask = "C2";
            this.teTrigger3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTrigger3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTrigger3.Size = new System.Drawing.Size(80, 20);
            this.teTrigger3.TabIndex = 57;
            // 
            // teEffect5
            // 
            this.teEffect5.Location = new System.Drawing.Point(267, 164);
            this.teEffect5.Name = "teEffect5";
            this.teEffect5.Properties.Appearance.Options.UseTextOptions = true;
            this.teEffect5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teEffect5.Properties.Mask.EditMask = "C2";
            this.teEffect5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEffect5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEffect5.Size = new System.Drawing.Size(80, 20);
            this.teEffect5.TabIndex = 57;
            // 
            // teEffect4
            // 
            this.teEffect4.Location = new System.Drawing.Point(267, 141);
            this.teEffect4.Name = "teEffect4";
            this.teEffect4.Properties.Appearance.Options.UseTextOptions = true;
            this.teEffect4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teEffect4.Properties.Mask.EditMask = "C2";
            this.teEffect4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEffect4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEffect4.Size = new System.Drawing.Size(80, 20);
            this.teEffect4.TabIndex = 57;
            // 
            // teTrigger4
            // 
            this.teTrigger4.Location = new System.Drawing.Point(167, 141);
            this.teTrigger4.Name = "teTrigger4";
            this.teTrigger4.Properties.Appearance.Options.UseTextOptions = true;
            this.teTrigger4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTrigger4.Properties.Mask.EditMask = "C2";
            this.teTrigger4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTrigger4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teTrigger4.Size = new System.Drawing.Size(80, 20);
            this.teTrigger4.TabIndex = 57;
            // 
            // lueVDVEffectVoucherGenerator
            // 
            this.lueVDVEffectVoucherGenerator.Location = new System.Drawing.Point(180, 6);
            this.lueVDVEffectVoucherGenerator.Name = "lueVDVEffectVoucherGenerator";
            this.lueVDVEffectVoucherGenerator.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueVDVEffectVoucherGenerator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueVDVEffectVoucherGenerator.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VoucherGeneratorId", "Voucher Generator Id", 8, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VoucherGeneratorName", "Voucher Generator Name", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.lueVDVEffectVoucherGenerator.Properties.DataSource = this.bOPromoEditorGetVoucherGeneratorsBindingSource;
            this.lueVDVEffectVoucherGenerator.Properties.DisplayMember = "VoucherGeneratorName";
            this.lueVDVEffectVoucherGenerator.Properties.NullText = "";
            this.lueVDVEffectVoucherGenerator.Properties.ValueMember = "VoucherGeneratorId";
            this.lueVDVEffectVoucherGenerator.Size = new System.Drawing.Size(302, 20);
            this.lueVDVEffectVoucherGenerator.TabIndex = 56;
            // 
            // lcVDVEffectVoucherGenerator
            // 
            this.lcVDVEffectVoucherGenerator.Location = new System.Drawing.Point(17, 9);
            this.lcVDVEffectVoucherGenerator.Name = "lcVDVEffectVoucherGenerator";
            this.lcVDVEffectVoucherGenerator.Size = new System.Drawing.Size(123, 13);
            this.lcVDVEffectVoucherGenerator.TabIndex = 6;
            this.lcVDVEffectVoucherGenerator.Text = "Effect Voucher Generator";
            // 
            // teEffectValueStep
            // 
            this.teEffectValueStep.Location = new System.Drawing.Point(180, 32);
            this.teEffectValueStep.Name = "teEffectValueStep";
            this.teEffectValueStep.Properties.Appearance.Options.UseTextOptions = true;
            this.teEffectValueStep.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teEffectValueStep.Properties.Mask.EditMask = "C2";
            this.teEffectValueStep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teEffectValueStep.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teEffectValueStep.Size = new System.Drawing.Size(303, 20);
            this.teEffectValueStep.TabIndex = 57;
            // 
            // lcVDVEffectValueStep
            // 
            this.lcVDVEffectValueStep.Location = new System.Drawing.Point(17, 36);
            this.lcVDVEffectValueStep.Name = "lcVDVEffectValueStep";
            this.lcVDVEffectValueStep.Size = new System.Drawing.Size(58, 13);
            this.lcVDVEffectValueStep.TabIndex = 4;
            this.lcVDVEffectValueStep.Text = "Effect Value";
            // 
            // pcCombo
            // 
            this.pcCombo.Controls.Add(this.teComboDiscountValue);
            this.pcCombo.Controls.Add(this.teComboPrice);
            this.pcCombo.Controls.Add(this.teComboFidelityPoints);
            this.pcCombo.Controls.Add(this.lcComboFidelityPoints);
            this.pcCombo.Controls.Add(this.lcComboDiscountValue);
            this.pcCombo.Controls.Add(this.lcComboPrice);
            this.pcCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcCombo.Location = new System.Drawing.Point(0, 0);
            this.pcCombo.Name = "pcCombo";
            this.pcCombo.Size = new System.Drawing.Size(636, 664);
            this.pcCombo.TabIndex = 3;
            // 
            // teComboDiscountValue
            // 
            this.teComboDiscountValue.Location = new System.Drawing.Point(179, 35);
            this.teComboDiscountValue.Name = "teComboDiscountValue";
            this.teComboDiscountValue.Properties.Appearance.Options.UseTextOptions = true;
            this.teComboDiscountValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teComboDiscountValue.Properties.Mask.EditMask = "N2";
            this.teComboDiscountValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teComboDiscountValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teComboDiscountValue.Size = new System.Drawing.Size(304, 20);
            this.teComboDiscountValue.TabIndex = 52;
            this.teComboDiscountValue.EditValueChanged += new System.EventHandler(this.teComboDiscountValue_EditValueChanged);
            // 
            // teComboPrice
            // 
            this.teComboPrice.Location = new System.Drawing.Point(179, 9);
            this.teComboPrice.Name = "teComboPrice";
            this.teComboPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teComboPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teComboPrice.Properties.Mask.EditMask = "N2";
            this.teComboPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teComboPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teComboPrice.Size = new System.Drawing.Size(304, 20);
            this.teComboPrice.TabIndex = 51;
            this.teComboPrice.EditValueChanged += new System.EventHandler(this.teComboPrice_EditValueChanged);
            // 
            // teComboFidelityPoints
            // 
            this.teComboFidelityPoints.EditValue = "";
            this.teComboFidelityPoints.Location = new System.Drawing.Point(179, 65);
            this.teComboFidelityPoints.Name = "teComboFidelityPoints";
            this.teComboFidelityPoints.Properties.Appearance.Options.UseTextOptions = true;
            this.teComboFidelityPoints.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teComboFidelityPoints.Properties.Mask.EditMask = "N0";
            this.teComboFidelityPoints.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teComboFidelityPoints.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teComboFidelityPoints.Size = new System.Drawing.Size(304, 20);
            this.teComboFidelityPoints.TabIndex = 53;
            // 
            // lcComboFidelityPoints
            // 
            this.lcComboFidelityPoints.Location = new System.Drawing.Point(12, 68);
            this.lcComboFidelityPoints.Name = "lcComboFidelityPoints";
            this.lcComboFidelityPoints.Size = new System.Drawing.Size(102, 13);
            this.lcComboFidelityPoints.TabIndex = 8;
            this.lcComboFidelityPoints.Text = "Combo Fidelity Points";
            // 
            // lcComboDiscountValue
            // 
            this.lcComboDiscountValue.Location = new System.Drawing.Point(12, 42);
            this.lcComboDiscountValue.Name = "lcComboDiscountValue";
            this.lcComboDiscountValue.Size = new System.Drawing.Size(106, 13);
            this.lcComboDiscountValue.TabIndex = 1;
            this.lcComboDiscountValue.Text = "Combo Discount Value";
            // 
            // lcComboPrice
            // 
            this.lcComboPrice.Location = new System.Drawing.Point(12, 12);
            this.lcComboPrice.Name = "lcComboPrice";
            this.lcComboPrice.Size = new System.Drawing.Size(59, 13);
            this.lcComboPrice.TabIndex = 0;
            this.lcComboPrice.Text = "Combo Price";
            // 
            // pcTriggerQuantity
            // 
            this.pcTriggerQuantity.Controls.Add(this.teTriggerQuantity);
            this.pcTriggerQuantity.Controls.Add(this.lcTriggerQuantity);
            this.pcTriggerQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcTriggerQuantity.Location = new System.Drawing.Point(0, 0);
            this.pcTriggerQuantity.Name = "pcTriggerQuantity";
            this.pcTriggerQuantity.Size = new System.Drawing.Size(636, 664);
            this.pcTriggerQuantity.TabIndex = 4;
            // 
            // teTriggerQuantity
            // 
            this.teTriggerQuantity.EditValue = "";
            this.teTriggerQuantity.Location = new System.Drawing.Point(179, 10);
            this.teTriggerQuantity.Name = "teTriggerQuantity";
            this.teTriggerQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.teTriggerQuantity.Properties.DisplayFormat.FormatString = "n0";
            this.teTriggerQuantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teTriggerQuantity.Properties.Mask.EditMask = "N0";
            this.teTriggerQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.teTriggerQuantity.Size = new System.Drawing.Size(302, 20);
            this.teTriggerQuantity.TabIndex = 55;
            // 
            // lcTriggerQuantity
            // 
            this.lcTriggerQuantity.Location = new System.Drawing.Point(12, 17);
            this.lcTriggerQuantity.Name = "lcTriggerQuantity";
            this.lcTriggerQuantity.Size = new System.Drawing.Size(79, 13);
            this.lcTriggerQuantity.TabIndex = 4;
            this.lcTriggerQuantity.Text = "Trigger Quantity";
            // 
            // countriesBindingSource
            // 
            this.countriesBindingSource.DataMember = "Countries";
            this.countriesBindingSource.DataSource = this.promotionsEditorDataSet;
            // 
            // countriesTableAdapter
            // 
            this.countriesTableAdapter.ClearBeforeFill = true;
            // 
            // promotionTypesTableAdapter
            // 
            this.promotionTypesTableAdapter.ClearBeforeFill = true;
            // 
            // fidelityCardTypesTableAdapter
            // 
            this.fidelityCardTypesTableAdapter.ClearBeforeFill = true;
            // 
            // bOPromoEditorGetVoucherGeneratorsTableAdapter
            // 
            this.bOPromoEditorGetVoucherGeneratorsTableAdapter.ClearBeforeFill = true;
            // 
            // bOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter
            // 
            this.bOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter.ClearBeforeFill = true;
            // 
            // pcDefault
            // 
            this.pcDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcDefault.Location = new System.Drawing.Point(0, 0);
            this.pcDefault.Name = "pcDefault";
            this.pcDefault.Size = new System.Drawing.Size(636, 664);
            this.pcDefault.TabIndex = 52;
            // 
            // NewPromotionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 664);
            this.Controls.Add(this.pcEffectDiscountValue);
            this.Controls.Add(this.pcOkCancel);
            this.Controls.Add(this.pcGeneral);
            this.Controls.Add(this.pcPromoMessage);
            this.Controls.Add(this.pcDefault);
            this.Controls.Add(this.pcPromoNxM);
            this.Controls.Add(this.pcCombo);
            this.Controls.Add(this.pcTriggerQuantity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewPromotionForm";
            this.Load += new System.EventHandler(this.NewPromotionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPromoQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCardTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fidelityCardTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.promotionsEditorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPromoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.promotionTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPromotionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcGeneral)).EndInit();
            this.pcGeneral.ResumeLayout(false);
            this.pcGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIssueVoucherForTotalDiscountValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOPromoEditorGetVoucherGeneratorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTriggerVoucherGenerator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bOPromoEditorGetVoucherGeneratorsByCategoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePriorityIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePromoColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsExclusive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iceEffectCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceContainsAllProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storePopupSelector1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPromoNxM)).EndInit();
            this.pcPromoNxM.ResumeLayout(false);
            this.pcPromoNxM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcOkCancel)).EndInit();
            this.pcOkCancel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcPromoMessage)).EndInit();
            this.pcPromoMessage.ResumeLayout(false);
            this.pcPromoMessage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seFrequency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInputType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEffectDiscountValue)).EndInit();
            this.pcEffectDiscountValue.ResumeLayout(false);
            this.pcEffectDiscountValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSteps)).EndInit();
            this.gcSteps.ResumeLayout(false);
            this.gcSteps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgApplyEffectMultipleTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffect4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrigger4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueVDVEffectVoucherGenerator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEffectValueStep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcCombo)).EndInit();
            this.pcCombo.ResumeLayout(false);
            this.pcCombo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teComboDiscountValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComboPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teComboFidelityPoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTriggerQuantity)).EndInit();
            this.pcTriggerQuantity.ResumeLayout(false);
            this.pcTriggerQuantity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDefault)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
