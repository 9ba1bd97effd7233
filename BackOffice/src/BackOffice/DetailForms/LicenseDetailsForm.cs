/*
 * Edits a single Licenses record in a two-tab DevExpress layout. The License tab holds the store,
 * cash register, DB level, token, connection string, environment and notes. The Devices tab holds
 * the fiscal printer, two POS terminals, open-day cash and label printer settings, and its lookups
 * are filled from store setup data. On Load the record is created if needed and the lookups are
 * built, then InitData fills the editors and SetCaptions applies localized texts. Picking a store
 * rebuilds every device lookup for that store. Three checkboxes enable or disable their groups'
 * items before SaveData writes the editors back.
 */
using TelleRen;
using BackOffice.TablesEditors;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Xpo;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using RenviRen;
using DevExpress.XtraEditors.Repository;
using BackOffice.Properties;

namespace BackOffice.DetailForms
{
    /// <summary>
    /// Detail form for one Licenses record. Every editor is filled from the record in InitData and
    /// written back in SaveData, and all lookups and new objects share the base form's
    /// nestedUnitOfWork.
    /// </summary>
    public class LicenseDetailsForm : DetailBaseForm
    {
        /// <summary>
        /// Collection of StoreSetup objects in the nested unit of work, created by
        /// GetSettingsFromStoreSetup during Load.
        /// </summary>
        private XPCollection<StoreSetup> xpcStoreSetupList;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        /// <summary>
        /// Icons for icbDBLevel. Each combo item picks its image by index 0 to 5, and
        /// InitializeComponent names the keys in the same order.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Inner layout control that hosts every editor. Its Root holds one tabbed group with the
        /// License and Devices tabs, and layoutControlItem2 places it inside the base form's
        /// lcMain.
        /// </summary>
        private LayoutControl layoutControlId;
        private TextEdit teEnvironment;
        /// <summary>
        /// DB level combo. Its EditValue is the item's code string, not the displayed caption.
        /// </summary>
        private ImageComboBoxEdit icbDBLevel;
        private MemoEdit meNotes;
        /// <summary>
        /// Store lookup whose EditValue is a Stores object. Changing it rebuilds all device lookups
        /// through lueDBLevel_EditValueChanged.
        /// </summary>
        private LookUpEdit lueStores;
        private MemoEdit meToken;
        private MemoEdit teConnectionString;
        /// <summary>
        /// Cash register number, which the editor bounds to 1 to 99 and starts at 1.
        /// </summary>
        private SpinEdit speCashRegister;
        private LayoutControlGroup Root;
        /// <summary>
        /// Two tabs: lcgLicense comes first and is selected on open, then lcgDevice.
        /// </summary>
        private TabbedControlGroup tabbedControlGroup1;
        /// <summary>
        /// License tab: store and cash register side by side, then DB level, token, connection
        /// string, environment and notes.
        /// </summary>
        private LayoutControlGroup lcgLicense;
        private LayoutControlItem lciStores;
        private LayoutControlItem lciCashRegister;
        private LayoutControlItem lciDBLevel;
        private LayoutControlItem layoutControlItemToken;
        private LayoutControlItem layoutControlItemConnectionString;
        private LayoutControlItem lciEnvironment;
        private LayoutControlItem layoutControlItemNotes;
        /// <summary>
        /// Devices tab, stacked top to bottom: fiscal printer, POS terminal 1, POS terminal 2, open
        /// day, then the label printer item.
        /// </summary>
        private LayoutControlGroup lcgDevice;
        private LayoutControlItem lciLabelPrinterName;
        private LayoutControlGroup lcgFiscalPrinter;
        private LayoutControlItem lciPrinterManufacturer;
        private LayoutControlItem lciPrinterEthernetIP;
        private LayoutControlItem lciPrinterUserName;
        private LayoutControlItem lciPrinterPassword;
        /// <summary>
        /// POS terminal 1 group: the payment-type checkbox on top, then the terminal ID, Ethernet
        /// IP and port items, which that checkbox enables or disables.
        /// </summary>
        private LayoutControlGroup lcgPOSTerminal1;
        private LayoutControlItem lciPOS1TerminalID;
        private LayoutControlItem lciPOS1EthernetIP;
        private LayoutControlItem lciPOS1EthernetPort;
        /// <summary>
        /// Open day group: the enable checkbox on top, then the default value item above the
        /// request item.
        /// </summary>
        private LayoutControlGroup lcgOpenDay;
        private LayoutControlItem lciRequestOpenDayCash;
        private LayoutControlItem lciOpenDayCashDefaulValue;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Places layoutControlId in the base form's lcgMain and fills it.
        /// </summary>
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Payment-type toggle for POS terminal 1; checkEditPaymentTypeEnabled1 is the one for
        /// terminal 2.
        /// </summary>
        private CheckEdit checkEditPaymentTypeEnabled;
        /// <summary>
        /// Holds checkEditPaymentTypeEnabled at the top of lcgPOSTerminal1, with its label hidden.
        /// </summary>
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Open-day toggle. It decides whether the two open-day cash lookups are editable and
        /// whether SaveData writes them.
        /// </summary>
        private CheckEdit ceEnableOpenDay;
        /// <summary>
        /// Holds ceEnableOpenDay at the top of lcgOpenDay, with its label hidden.
        /// </summary>
        private LayoutControlItem layoutControlItem4;
        /// <summary>
        /// The device lookups below get their data from CreateLookupEdits, and SaveData stores
        /// their values as strings.
        /// </summary>
        private LookUpEdit luePrinterManufacturer;
        private LookUpEdit luePrinterEthernetIP;
        private LookUpEdit luePrinterUserName;
        private LookUpEdit luePrinterPassword;
        private LookUpEdit luePOS1TerminalID;
        private LookUpEdit luePOS1EthernetIP;
        private LookUpEdit luePOS1EthernetPort;
        private LookUpEdit lueOpenDayCashDefaulValue;
        private LookUpEdit lueRequestOpenDayCash;
        private LookUpEdit lueLabelPrinterName;
        /// <summary>
        /// The luePOS1*1 editors belong to terminal 2. They sit in the lciPOS2* items and are saved
        /// to the POS2_* properties.
        /// </summary>
        private LookUpEdit luePOS1TerminalID1;
        private LookUpEdit luePOS1EthernetIP1;
        private LookUpEdit luePOS1EthernetPort1;
        private CheckEdit checkEditPaymentTypeEnabled1;
        /// <summary>
        /// POS terminal 2 group, laid out like terminal 1. Here checkEditPaymentTypeEnabled1 drives
        /// the lciPOS2 items.
        /// </summary>
        private LayoutControlGroup lcgPOSTerminal2;
        private LayoutControlItem lciPOS2TerminalID;
        private LayoutControlItem lciPOS2EthernetIP;
        private LayoutControlItem lciPOS2EthernetPort;
        /// <summary>
        /// Holds checkEditPaymentTypeEnabled1 at the top of lcgPOSTerminal2, with its label hidden.
        /// </summary>
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Typed view of editObject, set in Load. Every InitData and SaveData step reads or writes
        /// through it.
        /// </summary>
        private Licenses currentLicense = null;
        /// <summary>
        /// Designer container. Dispose releases it together with the components created on it, such
        /// as imageCollection1 and behaviorManager1.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Hands the caller's unit of work to DetailBaseForm. Only the editors are built here; data
        /// is loaded in the Load handler.
        /// </summary>
        public LicenseDetailsForm(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs before the form is first shown. It sets
        /// things up in a fixed order: record, store setup collection, lookups, data, captions.
        /// </summary>
        private void LicenseDetailsForm_Load(object sender, EventArgs e)
        {
            try
            {
                // A null editObject means a new licence, created in the nested unit of work like
                // the lookups below.
                if (editObject == null)
                {
                    editObject = new Licenses(nestedUnitOfWork);
                }
                // From here on the form works through currentLicense, while editObject keeps the
                // same object for the base class.
                currentLicense = editObject as Licenses;

                GetSettingsFromStoreSetup();

                // Builds the device lookups before InitData assigns their values. A new licence
                // has no store, so null is passed and the lists are not narrowed to one store.
                CreateLookupEdits(currentLicense?.StoreId?.StoreId);

                InitData();
                // Captions come last, so they overwrite the designer's English texts. The DB level
                // item descriptions are replaced only after InitData has already selected an item.
                SetCaptions();
            }
            catch (Exception ex)
            {
                // A failure here skips the remaining steps, so captions or data can stay unset.
                TelleRen.ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Loads a StoreSetup collection bound to the nested unit of work into xpcStoreSetupList.
        /// </summary>
        private void GetSettingsFromStoreSetup()
        {
            xpcStoreSetupList = new XPCollection<StoreSetup>(nestedUnitOfWork);
        }

        /// <summary>
        /// Rebuilds the data source of every lookup editor. A storeid narrows the store setup
        /// lookups to that store, while null leaves them unfiltered. It runs from Load and again on
        /// each store change, so the editors may already hold values when it runs.
        /// </summary>
        private void CreateLookupEdits(int? storeid)
        {
            // The store list itself is rebuilt too, even when this method runs from lueStores' own
            // EditValueChanged.
            ElementHelper.CreateStoresLookupEdit(lueStores.Properties, nestedUnitOfWork);
            // Fiscal Printer
            ElementHelper.CreateStoreSetupLookupEdit(luePrinterManufacturer.Properties, nestedUnitOfWork, "PrinterManufacturer", null, storeid);
            ElementHelper.CreateStoreSetupLookupEdit(luePrinterEthernetIP.Properties, nestedUnitOfWork, "PrinterEthernetIP", null, storeid);
            ElementHelper.CreateStoreSetupLookupEdit(luePrinterUserName.Properties, nestedUnitOfWork, "PrinterUserName", null, storeid);
            ElementHelper.CreateStoreSetupLookupEdit(luePrinterPassword.Properties, nestedUnitOfWork, "PrinterPassword", null, storeid);
            // POS Terminal
            ElementHelper.CreateStoreSetupLookupEdit(luePOS1TerminalID.Properties, nestedUnitOfWork, "POSTerminal1", "TerminalId", storeid);
            // Terminal settings pass a group name and a field name. POSTerminal1 feeds the
            // terminal 1 editors and POSTerminal2 feeds the luePOS1*1 editors; single-value
            // settings pass null as the second name.
            ElementHelper.CreateStoreSetupLookupEdit(luePOS1EthernetIP.Properties, nestedUnitOfWork, "POSTerminal1", "EthernetIP", storeid);
            ElementHelper.CreateStoreSetupLookupEdit(luePOS1EthernetPort.Properties, nestedUnitOfWork, "POSTerminal1", "EthernetPort", storeid);
            ElementHelper.CreateStoreSetupLookupEdit(luePOS1TerminalID1.Properties, nestedUnitOfWork, "POSTerminal2", "TerminalId", storeid);
            ElementHelper.CreateStoreSetupLookupEdit(luePOS1EthernetIP1.Properties, nestedUnitOfWork, "POSTerminal2", "EthernetIP", storeid);
            ElementHelper.CreateStoreSetupLookupEdit(luePOS1EthernetPort1.Properties, nestedUnitOfWork, "POSTerminal2", "EthernetPort", storeid);
            // Open Day Cash
            ElementHelper.CreateStoreSetupLookupEdit(lueRequestOpenDayCash.Properties, nestedUnitOfWork, "RequestOpenDayCash", null, storeid);
            ElementHelper.CreateStoreSetupLookupEdit(lueOpenDayCashDefaulValue.Properties, nestedUnitOfWork, "OpenDayCashDefaultValue", null, storeid);
            // LabelPrinterName
            ElementHelper.CreateStoreSetupLookupEdit(lueLabelPrinterName.Properties, nestedUnitOfWork, "LabelPrinterName", null, storeid);
        }

        /// <summary>
        /// Replaces the designer's literal texts with resource strings. The base captions are set
        /// first, and the form's own captions are applied after them.
        /// </summary>
        protected override void SetCaptions()
        {
            base.SetCaptions();
            lcgLicense.Text = Properties.Resources.GeneralLicense;
            layoutControlId.Text = Properties.Resources.GeneralId;
            lciStores.Text = Properties.Resources.GeneralStore;
            lciCashRegister.Text = Properties.Resources.GeneralCashRegister;
            lciDBLevel.Text = Properties.Resources.LicensesDetailForm_DBLevel;
            layoutControlItemConnectionString.Text = Properties.Resources.LicensesDetailForm_ConnectionString;
            layoutControlItemNotes.Text = Properties.Resources.GeneralNotes;
            lciEnvironment.Text = Properties.Resources.GeneralEnvironment;

            // These indexes follow the order of the Items.AddRange call in InitializeComponent.
            // Reordering the items there would mislabel the entries.
            icbDBLevel.Properties.Items[0].Description = Properties.Resources.GeneralHeadquartersDB;
            icbDBLevel.Properties.Items[1].Description = Properties.Resources.GeneralStoreServerDB;
            icbDBLevel.Properties.Items[2].Description = Properties.Resources.GeneralLocalDB;
            icbDBLevel.Properties.Items[3].Description = Properties.Resources.GeneralConcentratorDB;
            icbDBLevel.Properties.Items[4].Description = Properties.Resources.GeneralSemiOnlineDB;
            icbDBLevel.Properties.Items[5].Description = Properties.Resources.GeneralNoDB;
            //Devices
            lcgDevice.Text = Properties.Resources.GeneralDevices;
            // Fiscal Printer
            lciPrinterManufacturer.Text = Properties.Resources.Resources_LicenseDetails_PrinterManufacturer;
            // The group captions of lcgFiscalPrinter, lcgPOSTerminal1, lcgPOSTerminal2 and
            // lcgOpenDay are not set here and keep their designer texts.
            lciPrinterEthernetIP.Text = Properties.Resources.LicenseDetails_PrinterEthernetIP;
            lciPrinterUserName.Text = Properties.Resources.LicenseDetails_PrinterUserName;
            lciPrinterPassword.Text = Properties.Resources.LicenseDetails_PrinterPassword;
            checkEditPaymentTypeEnabled.Text = Properties.Resources.LicenseDetails_IsPaymentTypeEnabled;
            checkEditPaymentTypeEnabled1.Text = Properties.Resources.LicenseDetails_IsPaymentTypeEnabled1;
            // Open Day Cash
            ceEnableOpenDay.Text = Properties.Resources.LicenseDetails_EnableOpenDay;
            // POS Terminal
            lciPOS1EthernetIP.Text = Properties.Resources.LicenseDetails_POS1EthernetIP;
            lciPOS1EthernetPort.Text = Properties.Resources.LicenseDetails_POS1EthernetPort;
            lciPOS1TerminalID.Text = Properties.Resources.LicenseDetails_POS1TerminalID;
            lciPOS2EthernetIP.Text = Properties.Resources.LicenseDetails_POS2EthernetIP;
            lciPOS2EthernetPort.Text = Properties.Resources.LicenseDetails_POS2EthernetPort;
            lciPOS2TerminalID.Text = Properties.Resources.LicenseDetails_POS2TerminalID;
            // Open Day Cash
            lciRequestOpenDayCash.Text = Properties.Resources.LicenseDetails_RequestOpenDayCash;
            lciOpenDayCashDefaulValue.Text = Properties.Resources.LicenseDetails_OpenDayCashDefaulValue;
            // LabelPrinterName
            lciLabelPrinterName.Text = Properties.Resources.LicenseDetails_LabelPrinterName;
        }

        /// <summary>
        /// Called from Load after CreateLookupEdits. Each checkbox is set before the check that
        /// follows it, because that check reads the checkbox's new state.
        /// </summary>
        protected override void InitData()
        {
            // Only an existing licence (nonzero id) presets the level. A new one leaves the combo
            // blank, so the not-blank rule forces a choice.
            if (currentLicense.LicenseId != 0)
                icbDBLevel.EditValue = currentLicense.DBLevel;

            // An existing licence gets a caption of store code, a hyphen, then store name, for
            // example 012-Center. This branch needs StoreId to be non-null.
            if (currentLicense != null && currentLicense.LicenseId == 0)
                Text = Properties.Resources.LicensesFormAddNewLicense;
            else
                Text = ((Licenses)editObject).StoreId.Code + "-" + ((Licenses)editObject).StoreId.Name;

            // Setting the store raises lueStores.EditValueChanged, which rebuilds the device
            // lookups filtered to this store before the device values below are assigned.
            lueStores.EditValue = currentLicense.StoreId;
            speCashRegister.EditValue = currentLicense.CashRegister;
            teConnectionString.Text = currentLicense.LocalConnectionString;
            teEnvironment.Text = currentLicense.Environment;
            meToken.Text = currentLicense.Token;
            meNotes.Text = currentLicense.Notes;
            speCashRegister.EditValue = currentLicense.CashRegister;
            // Fiscal Printer
            luePrinterManufacturer.EditValue = currentLicense.PrinterManufacturer;
            luePrinterEthernetIP.EditValue = currentLicense.PrinterEthernetIP;
            luePrinterUserName.EditValue = currentLicense.PrinterUserName;
            luePrinterPassword.EditValue = currentLicense.PrinterPassword;
            // POS Terminal 1
            checkEditPaymentTypeEnabled.Checked = currentLicense?.POS1_IsPaymentTypeEnabled == false ? false : currentLicense.POS1_IsPaymentTypeEnabled;
            luePOS1EthernetIP.EditValue = currentLicense.POS1_EthernetIP;
            luePOS1EthernetPort.EditValue = currentLicense.POS1_EthernetPort;
            luePOS1TerminalID.EditValue = currentLicense.POS1_TerminalId;
            // A CheckEdit starts unchecked, so assigning false raises no CheckedChanged. This
            // block disables the fields that the handler would otherwise have disabled.
            if (checkEditPaymentTypeEnabled.Checked == false)
            {
                lciPOS1EthernetIP.Enabled = false;
                lciPOS1EthernetPort.Enabled = false;
                lciPOS1TerminalID.Enabled = false;
            }
            // POS Terminal 2
            checkEditPaymentTypeEnabled1.Checked = currentLicense?.POS2_IsPaymentTypeEnabled == false ? false : currentLicense.POS2_IsPaymentTypeEnabled;
            luePOS1EthernetIP1.EditValue = currentLicense.POS2_EthernetIP;
            luePOS1EthernetPort1.EditValue = currentLicense.POS2_EthernetPort;
            luePOS1TerminalID1.EditValue = currentLicense.POS2_TerminalId;
            // Same as for terminal 1: a false flag raises no CheckedChanged, so the terminal 2
            // items are disabled here.
            if (checkEditPaymentTypeEnabled1.Checked == false)
            {
                lciPOS2EthernetIP.Enabled = false;
                lciPOS2EthernetPort.Enabled = false;
                lciPOS2TerminalID.Enabled = false;
            }
            // Open Day Cash
            ceEnableOpenDay.Checked = currentLicense?.EnableOpenDay == false ? false : currentLicense.EnableOpenDay;
            // Same reason as for terminal 1: an unchanged false value raises no event, so the
            // items are disabled here.
            if (ceEnableOpenDay.Checked == false)
            {
                lciRequestOpenDayCash.Enabled = false;
                lciOpenDayCashDefaulValue.Enabled = false;
            }
            // These values load even when open day is disabled, so the record's stored values
            // still show in the greyed-out editors.
            lueRequestOpenDayCash.EditValue = currentLicense.RequestOpenDayCash;
            lueOpenDayCashDefaulValue.EditValue = currentLicense.OpenDayCashDefaultValue;
            // LabelPrinterName
            lueLabelPrinterName.EditValue = currentLicense.LabelPrinterName;
        }

        /// <summary>
        /// Runs the base SaveData first, then copies every editor onto currentLicense. Lookup
        /// values pass through ToString, so an empty lookup writes null rather than an empty
        /// string.
        /// </summary>
        protected override void SaveData()
        {
            base.SaveData();
            // The cast yields null when no store is picked. InitValidation registers a not-blank
            // rule on lueStores for that case.
            currentLicense.StoreId = (Stores)lueStores.EditValue;
            // The spin editor's 1–99 bounds keep the value within byte range; for example, 12
            // stores as 12.
            currentLicense.CashRegister = Convert.ToByte(speCashRegister.Value);
            currentLicense.LocalConnectionString = teConnectionString.Text;
            // Stores the item value, not the caption: one of "H", "S", "L", "C", "LH" or "N".
            currentLicense.DBLevel = (string)icbDBLevel.EditValue;
            currentLicense.Token = meToken.Text;
            currentLicense.Notes = meNotes.Text;
            currentLicense.Environment = teEnvironment.Text;
            // Fiscal Printer
            currentLicense.PrinterManufacturer = luePrinterManufacturer.EditValue?.ToString();
            currentLicense.PrinterEthernetIP = luePrinterEthernetIP.EditValue?.ToString();
            currentLicense.PrinterUserName = luePrinterUserName.EditValue?.ToString();
            currentLicense.PrinterPassword = luePrinterPassword.EditValue?.ToString();
            // POS Terminal 1
            currentLicense.POS1_IsPaymentTypeEnabled = checkEditPaymentTypeEnabled.Checked;
            // Terminal fields are written even while the terminal's payment type is off, so
            // disabled items still save whatever they show.
            currentLicense.POS1_EthernetIP = luePOS1EthernetIP.EditValue?.ToString();
            currentLicense.POS1_EthernetPort = luePOS1EthernetPort.EditValue?.ToString();
            currentLicense.POS1_TerminalId = luePOS1TerminalID.EditValue?.ToString();
            // POS Terminal 2
            currentLicense.POS2_IsPaymentTypeEnabled = checkEditPaymentTypeEnabled1.Checked;
            currentLicense.POS2_EthernetIP = luePOS1EthernetIP1.EditValue?.ToString();
            currentLicense.POS2_EthernetPort = luePOS1EthernetPort1.EditValue?.ToString();
            currentLicense.POS2_TerminalId = luePOS1TerminalID1.EditValue?.ToString();
            // Open Day Cash
            if (ceEnableOpenDay.Checked)
            {
                // Written only while open day is on. Switching it off keeps the record's previous
                // cash values, which InitData shows again, greyed out, the next time the form
                // opens.
                currentLicense.RequestOpenDayCash = lueRequestOpenDayCash.EditValue?.ToString();
                currentLicense.OpenDayCashDefaultValue = lueOpenDayCashDefaulValue.EditValue?.ToString();
            }
            // LabelPrinterName
            currentLicense.LabelPrinterName = lueLabelPrinterName.EditValue?.ToString();
            // Enable Open Day
            currentLicense.EnableOpenDay = ceEnableOpenDay.Checked;
        }

        /// <summary>
        /// Registers required-field rules on the base form's ValidationProvider for four editors
        /// only; none of the device lookups gets a rule.
        /// </summary>
        protected override void InitValidation()
        {
            ValidationProvider.SetValidationRule(lueStores, ElementHelper.ValidationRulesHelper.RuleIsNotBlank);
            ValidationProvider.SetValidationRule(icbDBLevel, ElementHelper.ValidationRulesHelper.RuleIsNotBlank);
            ValidationProvider.SetValidationRule(teConnectionString, ElementHelper.ValidationRulesHelper.RuleIsNotBlank);
            // The spin editor's own minimum of 1 is tighter than this rule.
            ValidationProvider.SetValidationRule(speCashRegister, ElementHelper.ValidationRulesHelper.RuleGreaterOrEqualZero);
        }

        #region Events

        /// <summary>
        /// Wired in InitializeComponent to lueStores.EditValueChanged, not to icbDBLevel.
        /// </summary>
        private void lueDBLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Fires for a user's pick and for the value InitData assigns alike.
            RefreshStoreDependentLookups();
        }

        /// <summary>
        /// Recreates the store list and every store-setup lookup for the currently chosen store.
        /// With no store chosen, null is passed, as for a new licence.
        /// </summary>
        private void RefreshStoreDependentLookups()
        {
            // A value that is not a Stores instance gives null here, so the lookups are rebuilt
            // without a store filter.
            Stores selectedStore = lueStores.EditValue as Stores;
            // A picked store's StoreId becomes the filter. For example, store 7 rebuilds every
            // device lookup with storeid 7.
            int? storeId = selectedStore?.StoreId;

            // recreate lookups with filter
            CreateLookupEdits(storeId);
        }

        /// <summary>
        /// Keeps terminal 1's fields editable only while its payment type is enabled.
        /// </summary>
        private void checkEditPaymentTypeEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // A loaded true value also raises this event, coming from the initial unchecked state,
            // and leaves the items enabled.
            lciPOS1TerminalID.Enabled = checkEditPaymentTypeEnabled.Checked;
            lciPOS1EthernetPort.Enabled = checkEditPaymentTypeEnabled.Checked;
            lciPOS1EthernetIP.Enabled = checkEditPaymentTypeEnabled.Checked;
        }

        /// <summary>
        /// The open-day cash settings are editable only while open day is enabled. SaveData uses
        /// the same checkbox to decide whether to write them.
        /// </summary>
        private void ceEnableOpenDay_CheckedChanged(object sender, EventArgs e)
        {
            // Only the layout items are toggled. The lookup values stay in place, and SaveData
            // skips them while the box is unchecked.
            lciRequestOpenDayCash.Enabled = ceEnableOpenDay.Checked;
            lciOpenDayCashDefaulValue.Enabled = ceEnableOpenDay.Checked;
        }

        /// <summary>
        /// Same as for terminal 1, for the terminal 2 items.
        /// </summary>
        private void checkEditPaymentTypeEnabled1_CheckedChanged_1(object sender, EventArgs e)
        {
            lciPOS2TerminalID.Enabled = checkEditPaymentTypeEnabled1.Checked;
            lciPOS2EthernetPort.Enabled = checkEditPaymentTypeEnabled1.Checked;
            lciPOS2EthernetIP.Enabled = checkEditPaymentTypeEnabled1.Checked;
        }

        #endregion Events

        /// <summary>
        /// Releases the designer container, which owns imageCollection1 and behaviorManager1,
        /// before the base form's disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. It builds every editor and layout item, places layoutControlId
        /// inside the base form's lcgMain, and wires Load, lueStores.EditValueChanged and the three
        /// CheckedChanged handlers. The icbDBLevel item values set here are the codes that SaveData
        /// stores.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseDetailsForm));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlId = new LayoutControl();
            this.checkEditPaymentTypeEnabled = new CheckEdit();
            this.icbDBLevel = new ImageComboBoxEdit();
            this.meNotes = new MemoEdit();
            this.teEnvironment = new TextEdit();
            this.lueStores = new LookUpEdit();
            this.meToken = new MemoEdit();
            this.teConnectionString = new MemoEdit();
            this.speCashRegister = new SpinEdit();
            this.ceEnableOpenDay = new CheckEdit();
            this.luePrinterManufacturer = new LookUpEdit();
            this.luePrinterEthernetIP = new LookUpEdit();
            this.luePrinterUserName = new LookUpEdit();
            this.luePrinterPassword = new LookUpEdit();
            this.luePOS1TerminalID = new LookUpEdit();
            this.luePOS1EthernetIP = new LookUpEdit();
            this.luePOS1EthernetPort = new LookUpEdit();
            this.lueOpenDayCashDefaulValue = new LookUpEdit();
            this.lueRequestOpenDayCash = new LookUpEdit();
            this.lueLabelPrinterName = new LookUpEdit();
            this.luePOS1TerminalID1 = new LookUpEdit();
            this.luePOS1EthernetIP1 = new LookUpEdit();
            this.luePOS1EthernetPort1 = new LookUpEdit();
            this.checkEditPaymentTypeEnabled1 = new CheckEdit();
            this.Root = new LayoutControlGroup();
            this.tabbedControlGroup1 = new TabbedControlGroup();
            this.lcgDevice = new LayoutControlGroup();
            this.lciLabelPrinterName = new LayoutControlItem();
            this.lcgFiscalPrinter = new LayoutControlGroup();
            this.lciPrinterManufacturer = new LayoutControlItem();
            this.lciPrinterEthernetIP = new LayoutControlItem();
            this.lciPrinterUserName = new LayoutControlItem();
            this.lciPrinterPassword = new LayoutControlItem();
            this.lcgPOSTerminal1 = new LayoutControlGroup();
            this.lciPOS1TerminalID = new LayoutControlItem();
            this.lciPOS1EthernetIP = new LayoutControlItem();
            this.lciPOS1EthernetPort = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.lcgOpenDay = new LayoutControlGroup();
            this.lciRequestOpenDayCash = new LayoutControlItem();
            this.lciOpenDayCashDefaulValue = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.lcgPOSTerminal2 = new LayoutControlGroup();
            this.lciPOS2TerminalID = new LayoutControlItem();
            this.lciPOS2EthernetIP = new LayoutControlItem();
            this.lciPOS2EthernetPort = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            this.lcgLicense = new LayoutControlGroup();
            this.lciStores = new LayoutControlItem();
            this.lciCashRegister = new LayoutControlItem();
            this.lciDBLevel = new LayoutControlItem();
            this.layoutControlItemToken = new LayoutControlItem();
            this.layoutControlItemConnectionString = new LayoutControlItem();
            this.lciEnvironment = new LayoutControlItem();
            this.layoutControlItemNotes = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)(this.lcgMain)).BeginInit();
            ((ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlId)).BeginInit();
            this.layoutControlId.SuspendLayout();
            ((ISupportInitialize)(this.checkEditPaymentTypeEnabled.Properties)).BeginInit();
            ((ISupportInitialize)(this.icbDBLevel.Properties)).BeginInit();
            ((ISupportInitialize)(this.meNotes.Properties)).BeginInit();
            ((ISupportInitialize)(this.teEnvironment.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueStores.Properties)).BeginInit();
            ((ISupportInitialize)(this.meToken.Properties)).BeginInit();
            ((ISupportInitialize)(this.teConnectionString.Properties)).BeginInit();
            ((ISupportInitialize)(this.speCashRegister.Properties)).BeginInit();
            ((ISupportInitialize)(this.ceEnableOpenDay.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePrinterManufacturer.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePrinterEthernetIP.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePrinterUserName.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePrinterPassword.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePOS1TerminalID.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePOS1EthernetIP.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePOS1EthernetPort.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueOpenDayCashDefaulValue.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueRequestOpenDayCash.Properties)).BeginInit();
            ((ISupportInitialize)(this.lueLabelPrinterName.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePOS1TerminalID1.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePOS1EthernetIP1.Properties)).BeginInit();
            ((ISupportInitialize)(this.luePOS1EthernetPort1.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEditPaymentTypeEnabled1.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.lcgDevice)).BeginInit();
            ((ISupportInitialize)(this.lciLabelPrinterName)).BeginInit();
            ((ISupportInitialize)(this.lcgFiscalPrinter)).BeginInit();
            ((ISupportInitialize)(this.lciPrinterManufacturer)).BeginInit();
            ((ISupportInitialize)(this.lciPrinterEthernetIP)).BeginInit();
            ((ISupportInitialize)(this.lciPrinterUserName)).BeginInit();
            ((ISupportInitialize)(this.lciPrinterPassword)).BeginInit();
            ((ISupportInitialize)(this.lcgPOSTerminal1)).BeginInit();
            ((ISupportInitialize)(this.lciPOS1TerminalID)).BeginInit();
            ((ISupportInitialize)(this.lciPOS1EthernetIP)).BeginInit();
            ((ISupportInitialize)(this.lciPOS1EthernetPort)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.lcgOpenDay)).BeginInit();
            ((ISupportInitialize)(this.lciRequestOpenDayCash)).BeginInit();
            ((ISupportInitialize)(this.lciOpenDayCashDefaulValue)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.lcgPOSTerminal2)).BeginInit();
            ((ISupportInitialize)(this.lciPOS2TerminalID)).BeginInit();
            ((ISupportInitialize)(this.lciPOS2EthernetIP)).BeginInit();
            ((ISupportInitialize)(this.lciPOS2EthernetPort)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.lcgLicense)).BeginInit();
            ((ISupportInitialize)(this.lciStores)).BeginInit();
            ((ISupportInitialize)(this.lciCashRegister)).BeginInit();
            ((ISupportInitialize)(this.lciDBLevel)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemToken)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemConnectionString)).BeginInit();
            ((ISupportInitialize)(this.lciEnvironment)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItemNotes)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // lcgMain
            // 
            this.lcgMain.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2});
            this.lcgMain.MoveFocusRightToLeft = DevExpress.Utils.DefaultBoolean.True;
            this.lcgMain.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 2, 2);
            this.lcgMain.Size = new System.Drawing.Size(778, 639);
            // 
            // lcMain
            // 
            this.lcMain.Controls.Add(this.layoutControlId);
            this.lcMain.Location = new System.Drawing.Point(0, 85);
            this.lcMain.Margin = new System.Windows.Forms.Padding(4);
            this.lcMain.Size = new System.Drawing.Size(795, 498);
            // 
            // barSubItemPrint
            // 
            this.barSubItemPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemPrint.ImageOptions.Image")));
            // 
            // bsiAddItems
            // 
            this.bsiAddItems.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bsiAddItems.ImageOptions.Image")));
            // 
            // bsiExport
            // 
            this.bsiExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bsiExport.ImageOptions.Image")));
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "H");
            this.imageCollection1.Images.SetKeyName(1, "S");
            this.imageCollection1.Images.SetKeyName(2, "L");
            this.imageCollection1.Images.SetKeyName(3, "C");
            this.imageCollection1.Images.SetKeyName(4, "HL");
            this.imageCollection1.Images.SetKeyName(5, "N");
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControlId;
            this.layoutControlItem1.Location = new System.Drawing.Point(771, 134);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1, 156);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlId
            // 
            this.layoutControlId.Controls.Add(this.checkEditPaymentTypeEnabled);
            this.layoutControlId.Controls.Add(this.icbDBLevel);
            this.layoutControlId.Controls.Add(this.meNotes);
            this.layoutControlId.Controls.Add(this.teEnvironment);
            this.layoutControlId.Controls.Add(this.lueStores);
            this.layoutControlId.Controls.Add(this.meToken);
            this.layoutControlId.Controls.Add(this.teConnectionString);
            this.layoutControlId.Controls.Add(this.speCashRegister);
            this.layoutControlId.Controls.Add(this.ceEnableOpenDay);
            this.layoutControlId.Controls.Add(this.luePrinterManufacturer);
            this.layoutControlId.Controls.Add(this.luePrinterEthernetIP);
            this.layoutControlId.Controls.Add(this.luePrinterUserName);
            this.layoutControlId.Controls.Add(this.luePrinterPassword);
            this.layoutControlId.Controls.Add(this.luePOS1TerminalID);
            this.layoutControlId.Controls.Add(this.luePOS1EthernetIP);
            this.layoutControlId.Controls.Add(this.luePOS1EthernetPort);
            this.layoutControlId.Controls.Add(this.lueOpenDayCashDefaulValue);
            this.layoutControlId.Controls.Add(this.lueRequestOpenDayCash);
            this.layoutControlId.Controls.Add(this.lueLabelPrinterName);
            this.layoutControlId.Controls.Add(this.luePOS1TerminalID1);
            this.layoutControlId.Controls.Add(this.luePOS1EthernetIP1);
            this.layoutControlId.Controls.Add(this.luePOS1EthernetPort1);
            this.layoutControlId.Controls.Add(this.checkEditPaymentTypeEnabled1);
            this.layoutControlId.Location = new System.Drawing.Point(5, 4);
            this.layoutControlId.Name = "layoutControlId";
            this.layoutControlId.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1352, -91, 650, 400);
            this.layoutControlId.Root = this.Root;
            this.layoutControlId.Size = new System.Drawing.Size(768, 631);
            this.layoutControlId.TabIndex = 4;
            this.layoutControlId.Text = "Id";
            // 
            // checkEditPaymentTypeEnabled
            // 
            this.checkEditPaymentTypeEnabled.Location = new System.Drawing.Point(36, 221);
            this.checkEditPaymentTypeEnabled.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEditPaymentTypeEnabled.MenuManager = this.barManager1;
            this.checkEditPaymentTypeEnabled.Name = "checkEditPaymentTypeEnabled";
            this.checkEditPaymentTypeEnabled.Properties.Caption = "checkEdit1";
            this.checkEditPaymentTypeEnabled.Size = new System.Drawing.Size(696, 20);
            this.checkEditPaymentTypeEnabled.StyleController = this.layoutControlId;
            this.checkEditPaymentTypeEnabled.TabIndex = 9;
            this.checkEditPaymentTypeEnabled.CheckedChanged += new System.EventHandler(this.checkEditPaymentTypeEnabled_CheckedChanged);
            // 
            // icbDBLevel
            // 
            this.icbDBLevel.Location = new System.Drawing.Point(174, 71);
            this.icbDBLevel.Name = "icbDBLevel";
            this.icbDBLevel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.icbDBLevel.Properties.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem("Headquarters DB", "H", 0),
            new ImageComboBoxItem("Store Server DB", "S", 1),
            new ImageComboBoxItem("Local DB", "L", 2),
            new ImageComboBoxItem("Concentrator DB", "C", 3),
            new ImageComboBoxItem("Semi-Online", "LH", 4),
            new ImageComboBoxItem("No DB", "N", 5)});
            this.icbDBLevel.Properties.SmallImages = this.imageCollection1;
            this.icbDBLevel.Size = new System.Drawing.Size(570, 20);
            this.icbDBLevel.StyleController = this.layoutControlId;
            this.icbDBLevel.TabIndex = 12;
            // 
            // meNotes
            // 
            this.meNotes.Location = new System.Drawing.Point(24, 304);
            this.meNotes.Name = "meNotes";
            this.meNotes.Properties.LinesCount = 10;
            this.meNotes.Size = new System.Drawing.Size(720, 62);
            this.meNotes.StyleController = this.layoutControlId;
            this.meNotes.TabIndex = 11;
            // 
            // teEnvironment
            // 
            this.teEnvironment.Location = new System.Drawing.Point(174, 255);
            this.teEnvironment.Name = "teEnvironment";
            this.teEnvironment.Size = new System.Drawing.Size(570, 20);
            this.teEnvironment.StyleController = this.layoutControlId;
            this.teEnvironment.TabIndex = 13;
            // 
            // lueStores
            // 
            this.lueStores.Location = new System.Drawing.Point(174, 47);
            this.lueStores.Name = "lueStores";
            this.lueStores.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lueStores.Properties.DropDownRows = 4;
            this.lueStores.Properties.NullText = "";
            this.lueStores.Size = new System.Drawing.Size(207, 20);
            this.lueStores.StyleController = this.layoutControlId;
            this.lueStores.TabIndex = 10;
            this.lueStores.EditValueChanged += new System.EventHandler(this.lueDBLevel_EditValueChanged);
            // 
            // meToken
            // 
            this.meToken.Location = new System.Drawing.Point(174, 95);
            this.meToken.Name = "meToken";
            this.meToken.Size = new System.Drawing.Size(570, 64);
            this.meToken.StyleController = this.layoutControlId;
            this.meToken.TabIndex = 4;
            // 
            // teConnectionString
            // 
            this.teConnectionString.Location = new System.Drawing.Point(174, 163);
            this.teConnectionString.Name = "teConnectionString";
            this.teConnectionString.Size = new System.Drawing.Size(570, 88);
            this.teConnectionString.StyleController = this.layoutControlId;
            this.teConnectionString.TabIndex = 8;
            // 
            // speCashRegister
            // 
            this.speCashRegister.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speCashRegister.Location = new System.Drawing.Point(535, 47);
            this.speCashRegister.Name = "speCashRegister";
            this.speCashRegister.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.speCashRegister.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Default;
            this.speCashRegister.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.speCashRegister.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speCashRegister.Size = new System.Drawing.Size(209, 20);
            this.speCashRegister.StyleController = this.layoutControlId;
            this.speCashRegister.TabIndex = 9;
            // 
            // ceEnableOpenDay
            // 
            this.ceEnableOpenDay.Location = new System.Drawing.Point(36, 503);
            this.ceEnableOpenDay.MenuManager = this.barManager1;
            this.ceEnableOpenDay.Name = "ceEnableOpenDay";
            this.ceEnableOpenDay.Properties.Caption = "ceEnableOpenDay";
            this.ceEnableOpenDay.Size = new System.Drawing.Size(696, 20);
            this.ceEnableOpenDay.StyleController = this.layoutControlId;
            this.ceEnableOpenDay.TabIndex = 23;
            this.ceEnableOpenDay.CheckedChanged += new System.EventHandler(this.ceEnableOpenDay_CheckedChanged);
            // 
            // luePrinterManufacturer
            // 
            this.luePrinterManufacturer.Location = new System.Drawing.Point(186, 80);
            this.luePrinterManufacturer.Name = "luePrinterManufacturer";
            this.luePrinterManufacturer.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePrinterManufacturer.Properties.NullText = "";
            this.luePrinterManufacturer.Size = new System.Drawing.Size(546, 20);
            this.luePrinterManufacturer.StyleController = this.layoutControlId;
            this.luePrinterManufacturer.TabIndex = 13;
            // 
            // luePrinterEthernetIP
            // 
            this.luePrinterEthernetIP.Location = new System.Drawing.Point(186, 104);
            this.luePrinterEthernetIP.Name = "luePrinterEthernetIP";
            this.luePrinterEthernetIP.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePrinterEthernetIP.Properties.NullText = "";
            this.luePrinterEthernetIP.Size = new System.Drawing.Size(546, 20);
            this.luePrinterEthernetIP.StyleController = this.layoutControlId;
            this.luePrinterEthernetIP.TabIndex = 14;
            // 
            // luePrinterUserName
            // 
            this.luePrinterUserName.Location = new System.Drawing.Point(186, 128);
            this.luePrinterUserName.Name = "luePrinterUserName";
            this.luePrinterUserName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePrinterUserName.Properties.NullText = "";
            this.luePrinterUserName.Size = new System.Drawing.Size(546, 20);
            this.luePrinterUserName.StyleController = this.layoutControlId;
            this.luePrinterUserName.TabIndex = 15;
            // 
            // luePrinterPassword
            // 
            this.luePrinterPassword.Location = new System.Drawing.Point(186, 152);
            this.luePrinterPassword.Name = "luePrinterPassword";
            this.luePrinterPassword.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePrinterPassword.Properties.NullText = "";
            this.luePrinterPassword.Size = new System.Drawing.Size(546, 20);
            this.luePrinterPassword.StyleController = this.layoutControlId;
            this.luePrinterPassword.TabIndex = 16;
            // 
            // luePOS1TerminalID
            // 
            this.luePOS1TerminalID.Location = new System.Drawing.Point(186, 245);
            this.luePOS1TerminalID.Name = "luePOS1TerminalID";
            this.luePOS1TerminalID.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePOS1TerminalID.Properties.NullText = "";
            this.luePOS1TerminalID.Size = new System.Drawing.Size(546, 20);
            this.luePOS1TerminalID.StyleController = this.layoutControlId;
            this.luePOS1TerminalID.TabIndex = 17;
            // 
            // luePOS1EthernetIP
            // 
            this.luePOS1EthernetIP.Location = new System.Drawing.Point(186, 269);
            this.luePOS1EthernetIP.Name = "luePOS1EthernetIP";
            this.luePOS1EthernetIP.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePOS1EthernetIP.Properties.NullText = "";
            this.luePOS1EthernetIP.Size = new System.Drawing.Size(546, 20);
            this.luePOS1EthernetIP.StyleController = this.layoutControlId;
            this.luePOS1EthernetIP.TabIndex = 18;
            // 
            // luePOS1EthernetPort
            // 
            this.luePOS1EthernetPort.Location = new System.Drawing.Point(186, 293);
            this.luePOS1EthernetPort.Name = "luePOS1EthernetPort";
            this.luePOS1EthernetPort.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePOS1EthernetPort.Properties.NullText = "";
            this.luePOS1EthernetPort.Size = new System.Drawing.Size(546, 20);
            this.luePOS1EthernetPort.StyleController = this.layoutControlId;
            this.luePOS1EthernetPort.TabIndex = 19;
            // 
            // lueOpenDayCashDefaulValue
            // 
            this.lueOpenDayCashDefaulValue.Location = new System.Drawing.Point(186, 527);
            this.lueOpenDayCashDefaulValue.Name = "lueOpenDayCashDefaulValue";
            this.lueOpenDayCashDefaulValue.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lueOpenDayCashDefaulValue.Properties.NullText = "";
            this.lueOpenDayCashDefaulValue.Size = new System.Drawing.Size(546, 20);
            this.lueOpenDayCashDefaulValue.StyleController = this.layoutControlId;
            this.lueOpenDayCashDefaulValue.TabIndex = 21;
            // 
            // lueRequestOpenDayCash
            // 
            this.lueRequestOpenDayCash.Location = new System.Drawing.Point(186, 551);
            this.lueRequestOpenDayCash.Name = "lueRequestOpenDayCash";
            this.lueRequestOpenDayCash.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lueRequestOpenDayCash.Properties.NullText = "";
            this.lueRequestOpenDayCash.Size = new System.Drawing.Size(546, 20);
            this.lueRequestOpenDayCash.StyleController = this.layoutControlId;
            this.lueRequestOpenDayCash.TabIndex = 20;
            // 
            // lueLabelPrinterName
            // 
            this.lueLabelPrinterName.Location = new System.Drawing.Point(174, 587);
            this.lueLabelPrinterName.Name = "lueLabelPrinterName";
            this.lueLabelPrinterName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.lueLabelPrinterName.Properties.NullText = "";
            this.lueLabelPrinterName.Size = new System.Drawing.Size(570, 20);
            this.lueLabelPrinterName.StyleController = this.layoutControlId;
            this.lueLabelPrinterName.TabIndex = 22;
            // 
            // luePOS1TerminalID1
            // 
            this.luePOS1TerminalID1.Location = new System.Drawing.Point(186, 386);
            this.luePOS1TerminalID1.Name = "luePOS1TerminalID1";
            this.luePOS1TerminalID1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePOS1TerminalID1.Properties.NullText = "";
            this.luePOS1TerminalID1.Size = new System.Drawing.Size(546, 20);
            this.luePOS1TerminalID1.StyleController = this.layoutControlId;
            this.luePOS1TerminalID1.TabIndex = 17;
            // 
            // luePOS1EthernetIP1
            // 
            this.luePOS1EthernetIP1.Location = new System.Drawing.Point(186, 410);
            this.luePOS1EthernetIP1.Name = "luePOS1EthernetIP1";
            this.luePOS1EthernetIP1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePOS1EthernetIP1.Properties.NullText = "";
            this.luePOS1EthernetIP1.Size = new System.Drawing.Size(546, 20);
            this.luePOS1EthernetIP1.StyleController = this.layoutControlId;
            this.luePOS1EthernetIP1.TabIndex = 18;
            // 
            // luePOS1EthernetPort1
            // 
            this.luePOS1EthernetPort1.Location = new System.Drawing.Point(186, 434);
            this.luePOS1EthernetPort1.Name = "luePOS1EthernetPort1";
            this.luePOS1EthernetPort1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.luePOS1EthernetPort1.Properties.NullText = "";
            this.luePOS1EthernetPort1.Size = new System.Drawing.Size(546, 20);
            this.luePOS1EthernetPort1.StyleController = this.layoutControlId;
            this.luePOS1EthernetPort1.TabIndex = 19;
            // 
            // checkEditPaymentTypeEnabled1
            // 
            this.checkEditPaymentTypeEnabled1.Location = new System.Drawing.Point(36, 362);
            this.checkEditPaymentTypeEnabled1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEditPaymentTypeEnabled1.Name = "checkEditPaymentTypeEnabled1";
            this.checkEditPaymentTypeEnabled1.Properties.Caption = "checkEdit1";
            this.checkEditPaymentTypeEnabled1.Size = new System.Drawing.Size(696, 20);
            this.checkEditPaymentTypeEnabled1.StyleController = this.layoutControlId;
            this.checkEditPaymentTypeEnabled1.TabIndex = 9;
            this.checkEditPaymentTypeEnabled1.CheckedChanged += new System.EventHandler(this.checkEditPaymentTypeEnabled1_CheckedChanged_1);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(768, 631);
            this.Root.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.lcgLicense;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(748, 611);
            this.tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] {
            this.lcgLicense,
            this.lcgDevice});
            // 
            // lcgDevice
            // 
            this.lcgDevice.Items.AddRange(new BaseLayoutItem[] {
            this.lciLabelPrinterName,
            this.lcgFiscalPrinter,
            this.lcgPOSTerminal1,
            this.lcgOpenDay,
            this.lcgPOSTerminal2});
            this.lcgDevice.Location = new System.Drawing.Point(0, 0);
            this.lcgDevice.Name = "lcgDevice";
            this.lcgDevice.Size = new System.Drawing.Size(724, 564);
            this.lcgDevice.Text = "Devices";
            // 
            // lciLabelPrinterName
            // 
            this.lciLabelPrinterName.Control = this.lueLabelPrinterName;
            this.lciLabelPrinterName.Location = new System.Drawing.Point(0, 540);
            this.lciLabelPrinterName.Name = "lciLabelPrinterName";
            this.lciLabelPrinterName.Size = new System.Drawing.Size(724, 24);
            this.lciLabelPrinterName.Text = "Label Printer Name";
            this.lciLabelPrinterName.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lcgFiscalPrinter
            // 
            this.lcgFiscalPrinter.Items.AddRange(new BaseLayoutItem[] {
            this.lciPrinterManufacturer,
            this.lciPrinterEthernetIP,
            this.lciPrinterUserName,
            this.lciPrinterPassword});
            this.lcgFiscalPrinter.Location = new System.Drawing.Point(0, 0);
            this.lcgFiscalPrinter.Name = "lcgFiscalPrinter";
            this.lcgFiscalPrinter.Size = new System.Drawing.Size(724, 141);
            this.lcgFiscalPrinter.Text = "Fiscal Printer";
            // 
            // lciPrinterManufacturer
            // 
            this.lciPrinterManufacturer.Control = this.luePrinterManufacturer;
            this.lciPrinterManufacturer.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPrinterManufacturer.CustomizationFormText = "lciPrinterManufacturer";
            this.lciPrinterManufacturer.Location = new System.Drawing.Point(0, 0);
            this.lciPrinterManufacturer.Name = "lciPrinterManufacturer";
            this.lciPrinterManufacturer.Size = new System.Drawing.Size(700, 24);
            this.lciPrinterManufacturer.Text = "Printer Manufacturer";
            this.lciPrinterManufacturer.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciPrinterEthernetIP
            // 
            this.lciPrinterEthernetIP.Control = this.luePrinterEthernetIP;
            this.lciPrinterEthernetIP.Location = new System.Drawing.Point(0, 24);
            this.lciPrinterEthernetIP.Name = "lciPrinterEthernetIP";
            this.lciPrinterEthernetIP.Size = new System.Drawing.Size(700, 24);
            this.lciPrinterEthernetIP.Text = "Printer Ethernet IP";
            this.lciPrinterEthernetIP.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciPrinterUserName
            // 
            this.lciPrinterUserName.Control = this.luePrinterUserName;
            this.lciPrinterUserName.Location = new System.Drawing.Point(0, 48);
            this.lciPrinterUserName.Name = "lciPrinterUserName";
            this.lciPrinterUserName.Size = new System.Drawing.Size(700, 24);
            this.lciPrinterUserName.Text = "Printer User Name";
            this.lciPrinterUserName.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciPrinterPassword
            // 
            this.lciPrinterPassword.Control = this.luePrinterPassword;
            this.lciPrinterPassword.Location = new System.Drawing.Point(0, 72);
            this.lciPrinterPassword.Name = "lciPrinterPassword";
            this.lciPrinterPassword.Size = new System.Drawing.Size(700, 24);
            this.lciPrinterPassword.Text = "Printer Password";
            this.lciPrinterPassword.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lcgPOSTerminal1
            // 
            this.lcgPOSTerminal1.Items.AddRange(new BaseLayoutItem[] {
            this.lciPOS1TerminalID,
            this.lciPOS1EthernetIP,
            this.lciPOS1EthernetPort,
            this.layoutControlItem3});
            this.lcgPOSTerminal1.Location = new System.Drawing.Point(0, 141);
            this.lcgPOSTerminal1.Name = "lcgPOSTerminal1";
            this.lcgPOSTerminal1.Size = new System.Drawing.Size(724, 141);
            this.lcgPOSTerminal1.Text = "POS Terminal1";
            // 
            // lciPOS1TerminalID
            // 
            this.lciPOS1TerminalID.Control = this.luePOS1TerminalID;
            this.lciPOS1TerminalID.Location = new System.Drawing.Point(0, 24);
            this.lciPOS1TerminalID.Name = "lciPOS1TerminalID";
            this.lciPOS1TerminalID.Size = new System.Drawing.Size(700, 24);
            this.lciPOS1TerminalID.Text = "POS1 Terminal ID";
            this.lciPOS1TerminalID.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciPOS1EthernetIP
            // 
            this.lciPOS1EthernetIP.Control = this.luePOS1EthernetIP;
            this.lciPOS1EthernetIP.Location = new System.Drawing.Point(0, 48);
            this.lciPOS1EthernetIP.Name = "lciPOS1EthernetIP";
            this.lciPOS1EthernetIP.Size = new System.Drawing.Size(700, 24);
            this.lciPOS1EthernetIP.Text = "POS1 Ethernet IP";
            this.lciPOS1EthernetIP.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciPOS1EthernetPort
            // 
            this.lciPOS1EthernetPort.Control = this.luePOS1EthernetPort;
            this.lciPOS1EthernetPort.Location = new System.Drawing.Point(0, 72);
            this.lciPOS1EthernetPort.Name = "lciPOS1EthernetPort";
            this.lciPOS1EthernetPort.Size = new System.Drawing.Size(700, 24);
            this.lciPOS1EthernetPort.Text = "POS1 Ethernet Port";
            this.lciPOS1EthernetPort.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEditPaymentTypeEnabled;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(700, 24);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lcgOpenDay
            // 
            this.lcgOpenDay.Items.AddRange(new BaseLayoutItem[] {
            this.lciRequestOpenDayCash,
            this.lciOpenDayCashDefaulValue,
            this.layoutControlItem4});
            this.lcgOpenDay.Location = new System.Drawing.Point(0, 423);
            this.lcgOpenDay.Name = "lcgOpenDay";
            this.lcgOpenDay.Size = new System.Drawing.Size(724, 117);
            this.lcgOpenDay.Text = "Open Day";
            // 
            // lciRequestOpenDayCash
            // 
            this.lciRequestOpenDayCash.Control = this.lueRequestOpenDayCash;
            this.lciRequestOpenDayCash.Location = new System.Drawing.Point(0, 48);
            this.lciRequestOpenDayCash.Name = "lciRequestOpenDayCash";
            this.lciRequestOpenDayCash.Size = new System.Drawing.Size(700, 24);
            this.lciRequestOpenDayCash.Text = "Request Open Day Cash";
            this.lciRequestOpenDayCash.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciOpenDayCashDefaulValue
            // 
            this.lciOpenDayCashDefaulValue.Control = this.lueOpenDayCashDefaulValue;
            this.lciOpenDayCashDefaulValue.Location = new System.Drawing.Point(0, 24);
            this.lciOpenDayCashDefaulValue.Name = "lciOpenDayCashDefaulValue";
            this.lciOpenDayCashDefaulValue.Size = new System.Drawing.Size(700, 24);
            this.lciOpenDayCashDefaulValue.Text = "Open Day Cash Defaul Value";
            this.lciOpenDayCashDefaulValue.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ceEnableOpenDay;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(700, 24);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lcgPOSTerminal2
            // 
            this.lcgPOSTerminal2.CustomizationFormText = "POS Terminal2";
            this.lcgPOSTerminal2.Items.AddRange(new BaseLayoutItem[] {
            this.lciPOS2TerminalID,
            this.lciPOS2EthernetIP,
            this.lciPOS2EthernetPort,
            this.layoutControlItem5});
            this.lcgPOSTerminal2.Location = new System.Drawing.Point(0, 282);
            this.lcgPOSTerminal2.Name = "lcgPOSTerminal2";
            this.lcgPOSTerminal2.OptionsItemText.TextToControlDistance = 3;
            this.lcgPOSTerminal2.Size = new System.Drawing.Size(724, 141);
            this.lcgPOSTerminal2.Text = "POS Terminal2";
            // 
            // lciPOS2TerminalID
            // 
            this.lciPOS2TerminalID.Control = this.luePOS1TerminalID1;
            this.lciPOS2TerminalID.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPOS2TerminalID.CustomizationFormText = "POS2 Terminal ID";
            this.lciPOS2TerminalID.Location = new System.Drawing.Point(0, 24);
            this.lciPOS2TerminalID.Name = "lciPOS2TerminalID";
            this.lciPOS2TerminalID.Size = new System.Drawing.Size(700, 24);
            this.lciPOS2TerminalID.Text = "POS2 Terminal ID";
            this.lciPOS2TerminalID.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciPOS2EthernetIP
            // 
            this.lciPOS2EthernetIP.Control = this.luePOS1EthernetIP1;
            this.lciPOS2EthernetIP.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPOS2EthernetIP.CustomizationFormText = "POS2 Ethernet IP";
            this.lciPOS2EthernetIP.Location = new System.Drawing.Point(0, 48);
            this.lciPOS2EthernetIP.Name = "lciPOS2EthernetIP";
            this.lciPOS2EthernetIP.Size = new System.Drawing.Size(700, 24);
            this.lciPOS2EthernetIP.Text = "POS2 Ethernet IP";
            this.lciPOS2EthernetIP.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciPOS2EthernetPort
            // 
            this.lciPOS2EthernetPort.Control = this.luePOS1EthernetPort1;
            this.lciPOS2EthernetPort.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPOS2EthernetPort.CustomizationFormText = "POS2 Ethernet Port";
            this.lciPOS2EthernetPort.Location = new System.Drawing.Point(0, 72);
            this.lciPOS2EthernetPort.Name = "lciPOS2EthernetPort";
            this.lciPOS2EthernetPort.Size = new System.Drawing.Size(700, 24);
            this.lciPOS2EthernetPort.Text = "POS2 Ethernet Port";
            this.lciPOS2EthernetPort.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEditPaymentTypeEnabled1;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(700, 24);
            this.layoutControlItem5.Text = "layoutControlItem3";
            this.layoutControlItem5.TextVisible = false;
            // 
            // lcgLicense
            // 
            this.lcgLicense.Items.AddRange(new BaseLayoutItem[] {
            this.lciStores,
            this.lciCashRegister,
            this.lciDBLevel,
            this.layoutControlItemToken,
            this.layoutControlItemConnectionString,
            this.lciEnvironment,
            this.layoutControlItemNotes,
            this.emptySpaceItem1});
            this.lcgLicense.Location = new System.Drawing.Point(0, 0);
            this.lcgLicense.Name = "lcgLicense";
            this.lcgLicense.Size = new System.Drawing.Size(724, 564);
            this.lcgLicense.Text = "License";
            // 
            // lciStores
            // 
            this.lciStores.Control = this.lueStores;
            this.lciStores.CustomizationFormText = "Store";
            this.lciStores.Location = new System.Drawing.Point(0, 0);
            this.lciStores.Name = "lciStores";
            this.lciStores.Size = new System.Drawing.Size(361, 24);
            this.lciStores.Text = "Store";
            this.lciStores.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciCashRegister
            // 
            this.lciCashRegister.Control = this.speCashRegister;
            this.lciCashRegister.CustomizationFormText = "Cash Register";
            this.lciCashRegister.Location = new System.Drawing.Point(361, 0);
            this.lciCashRegister.Name = "lciCashRegister";
            this.lciCashRegister.Size = new System.Drawing.Size(363, 24);
            this.lciCashRegister.Text = "Cash Register";
            this.lciCashRegister.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciDBLevel
            // 
            this.lciDBLevel.Control = this.icbDBLevel;
            this.lciDBLevel.Location = new System.Drawing.Point(0, 24);
            this.lciDBLevel.Name = "lciDBLevel";
            this.lciDBLevel.Size = new System.Drawing.Size(724, 24);
            this.lciDBLevel.Text = "DB Level";
            this.lciDBLevel.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemToken
            // 
            this.layoutControlItemToken.Control = this.meToken;
            this.layoutControlItemToken.CustomizationFormText = "Token";
            this.layoutControlItemToken.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemToken.Name = "layoutControlItemToken";
            this.layoutControlItemToken.Size = new System.Drawing.Size(724, 68);
            this.layoutControlItemToken.Text = "Token";
            this.layoutControlItemToken.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemConnectionString
            // 
            this.layoutControlItemConnectionString.Control = this.teConnectionString;
            this.layoutControlItemConnectionString.CustomizationFormText = "Connection String";
            this.layoutControlItemConnectionString.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItemConnectionString.Name = "layoutControlItemConnectionString";
            this.layoutControlItemConnectionString.Size = new System.Drawing.Size(724, 92);
            this.layoutControlItemConnectionString.Text = "Connection String";
            this.layoutControlItemConnectionString.TextSize = new System.Drawing.Size(138, 13);
            // 
            // lciEnvironment
            // 
            this.lciEnvironment.Control = this.teEnvironment;
            this.lciEnvironment.Location = new System.Drawing.Point(0, 208);
            this.lciEnvironment.Name = "lciEnvironment";
            this.lciEnvironment.Size = new System.Drawing.Size(724, 24);
            this.lciEnvironment.Text = "Environment";
            this.lciEnvironment.TextSize = new System.Drawing.Size(138, 13);
            // 
            // layoutControlItemNotes
            // 
            this.layoutControlItemNotes.Control = this.meNotes;
            this.layoutControlItemNotes.CustomizationFormText = "Notes";
            this.layoutControlItemNotes.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItemNotes.Name = "layoutControlItemNotes";
            this.layoutControlItemNotes.Size = new System.Drawing.Size(724, 91);
            this.layoutControlItemNotes.Text = "Notes";
            this.layoutControlItemNotes.TextAlignMode = TextAlignModeItem.CustomSize;
            this.layoutControlItemNotes.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemNotes.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItemNotes.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 323);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(724, 241);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.layoutControlId;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(772, 635);
            this.layoutControlItem2.TextVisible = false;
            // 
            // LicenseDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 583);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("LicenseDetailsForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LicenseDetailsForm";
            this.Text = "LicenseDetailsForm";
            this.Load += new System.EventHandler(this.LicenseDetailsForm_Load);
            ((ISupportInitialize)(this.lcgMain)).EndInit();
            ((ISupportInitialize)(this.lcMain)).EndInit();
            this.lcMain.ResumeLayout(false);
            ((ISupportInitialize)(this.imageCollection1)).EndInit();
            ((ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlId)).EndInit();
            this.layoutControlId.ResumeLayout(false);
            ((ISupportInitialize)(this.checkEditPaymentTypeEnabled.Properties)).EndInit();
            ((ISupportInitialize)(this.icbDBLevel.Properties)).EndInit();
            ((ISupportInitialize)(this.meNotes.Properties)).EndInit();
            ((ISupportInitialize)(this.teEnvironment.Properties)).EndInit();
            ((ISupportInitialize)(this.lueStores.Properties)).EndInit();
            ((ISupportInitialize)(this.meToken.Properties)).EndInit();
            ((ISupportInitialize)(this.teConnectionString.Properties)).EndInit();
            ((ISupportInitialize)(this.speCashRegister.Properties)).EndInit();
            ((ISupportInitialize)(this.ceEnableOpenDay.Properties)).EndInit();
            ((ISupportInitialize)(this.luePrinterManufacturer.Properties)).EndInit();
            ((ISupportInitialize)(this.luePrinterEthernetIP.Properties)).EndInit();
            ((ISupportInitialize)(this.luePrinterUserName.Properties)).EndInit();
            ((ISupportInitialize)(this.luePrinterPassword.Properties)).EndInit();
            ((ISupportInitialize)(this.luePOS1TerminalID.Properties)).EndInit();
            ((ISupportInitialize)(this.luePOS1EthernetIP.Properties)).EndInit();
            ((ISupportInitialize)(this.luePOS1EthernetPort.Properties)).EndInit();
            ((ISupportInitialize)(this.lueOpenDayCashDefaulValue.Properties)).EndInit();
            ((ISupportInitialize)(this.lueRequestOpenDayCash.Properties)).EndInit();
            ((ISupportInitialize)(this.lueLabelPrinterName.Properties)).EndInit();
            ((ISupportInitialize)(this.luePOS1TerminalID1.Properties)).EndInit();
            ((ISupportInitialize)(this.luePOS1EthernetIP1.Properties)).EndInit();
            ((ISupportInitialize)(this.luePOS1EthernetPort1.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEditPaymentTypeEnabled1.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((ISupportInitialize)(this.lcgDevice)).EndInit();
            ((ISupportInitialize)(this.lciLabelPrinterName)).EndInit();
            ((ISupportInitialize)(this.lcgFiscalPrinter)).EndInit();
            ((ISupportInitialize)(this.lciPrinterManufacturer)).EndInit();
            ((ISupportInitialize)(this.lciPrinterEthernetIP)).EndInit();
            ((ISupportInitialize)(this.lciPrinterUserName)).EndInit();
            ((ISupportInitialize)(this.lciPrinterPassword)).EndInit();
            ((ISupportInitialize)(this.lcgPOSTerminal1)).EndInit();
            ((ISupportInitialize)(this.lciPOS1TerminalID)).EndInit();
            ((ISupportInitialize)(this.lciPOS1EthernetIP)).EndInit();
            ((ISupportInitialize)(this.lciPOS1EthernetPort)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.lcgOpenDay)).EndInit();
            ((ISupportInitialize)(this.lciRequestOpenDayCash)).EndInit();
            ((ISupportInitialize)(this.lciOpenDayCashDefaulValue)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.lcgPOSTerminal2)).EndInit();
            ((ISupportInitialize)(this.lciPOS2TerminalID)).EndInit();
            ((ISupportInitialize)(this.lciPOS2EthernetIP)).EndInit();
            ((ISupportInitialize)(this.lciPOS2EthernetPort)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.lcgLicense)).EndInit();
            ((ISupportInitialize)(this.lciStores)).EndInit();
            ((ISupportInitialize)(this.lciCashRegister)).EndInit();
            ((ISupportInitialize)(this.lciDBLevel)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemToken)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemConnectionString)).EndInit();
            ((ISupportInitialize)(this.lciEnvironment)).EndInit();
            ((ISupportInitialize)(this.layoutControlItemNotes)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
