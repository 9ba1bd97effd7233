/*
 * Backs a DevExpress contact entry form for individual, legal and loyalty persons: it attaches
 * validation rules and event handlers to editor controls the host assigns, then judges the whole
 * form in ValidateData before a save. Hosts set the control properties, PersonType and
 * ConnectionString or UnitOfWork, then call InitValidation, which hooks the handlers and loads
 * database settings. For Italian setups, name, gender, birth date and birth place edits feed
 * stored procedures that generate, decode and check the fiscal code, and a VAT web service fills
 * company details. Duplicates are looked up through a stored procedure on the store and optionally
 * the central database, and the first match can be merged into empty fields. Privacy
 * authorizations can require an externally captured signature, and changed authorizations produce
 * PDF reports stored as contact attachments.
 */
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System.Text.RegularExpressions;
using RenviRen;
using TelleRen.Reports;
using TelleRen.VatServiceReference;

namespace TelleRen
{
	/// <summary>
	/// Holds references to form editors set by the host; nothing is checked until those properties
	/// are assigned and InitValidation has run, and GlobalValidationState combines the base
	/// provider's rule results with fiscal-code errors set directly on the editor.
	/// </summary>
	public class ContactsValidationProvider : DXValidationProvider
	{
		/// <summary>
		/// Static holder for condition rules created on first access and shared by every provider
		/// instance, so changing one rule's settings changes it for every form that uses it.
		/// </summary>
		public class ContactsValidationRules
		{
			private static ConditionValidationRule ruleIsNotBlank;
			public static ConditionValidationRule RuleIsNotBlank
			{
				get
				{
					if (ruleIsNotBlank == null)
					{
						ruleIsNotBlank = new ConditionValidationRule();
						// IsNotBlank fails for null or empty values, which is how a field becomes
						// mandatory.
						ruleIsNotBlank.ConditionOperator = ConditionOperator.IsNotBlank;
						ruleIsNotBlank.ErrorText = TelleRen.Properties.Resources.GeneralFieldMandatory;
						ruleIsNotBlank.ErrorType = ErrorType.Critical;
					}
					return ruleIsNotBlank;
				}
			}

			private static ConditionValidationRule ruleBirthDateIsValid;
			public static ConditionValidationRule RuleBirthDateIsValid
			{
				get
				{
					if (ruleBirthDateIsValid == null)
					{
						ruleBirthDateIsValid  = new ConditionValidationRule();
						// Value1 is read once, on first access, so the cut-off stays the date of
						// that first access for the life of the process; a birth date passes only
						// if strictly earlier, so today is rejected.
						ruleBirthDateIsValid.ConditionOperator = ConditionOperator.Less;
						ruleBirthDateIsValid.Value1 = DateTime.Now.Date;
						ruleBirthDateIsValid.ErrorText = TelleRen.Properties.Resources.BirthDateIsNotValid;
						ruleBirthDateIsValid.ErrorType = ErrorType.Critical;
					}
					return ruleBirthDateIsValid;
				}
			}

			private static ConditionValidationRule ruleIsAlwaysTrue;
			public static ConditionValidationRule RuleIsAlwaysTrue
			{
				get
				{
					if (ruleIsAlwaysTrue == null)
					{
						ruleIsAlwaysTrue = new ConditionValidationRule();
						// Passes only when EditValue equals true, so an unanswered or No answer
						// fails; attached to authorizations whose requirement is Y.
						ruleIsAlwaysTrue.ConditionOperator = ConditionOperator.Equals;
						ruleIsAlwaysTrue.Value1 = true;
						ruleIsAlwaysTrue.ErrorText = TelleRen.Properties.Resources.GeneralAuthorizationMustBeAccepted;
						ruleIsAlwaysTrue.ErrorType = ErrorType.Critical;
					}
					return ruleIsAlwaysTrue;
				}
			}

			private static ConditionValidationRule ruleBirthDateChildIsValid;
			public static ConditionValidationRule RuleBirthDateChildIsValid
			{
				get
				{
					if (ruleBirthDateChildIsValid == null)
					{
						ruleBirthDateChildIsValid = new ConditionValidationRule();
						ruleBirthDateChildIsValid.ConditionOperator = ConditionOperator.Less;
						// Less than yesterday: if the first access happens on day 10, Value1 is
						// day 9, so day 9 and day 10 fail and day 8 passes.
						ruleBirthDateChildIsValid.Value1 = DateTime.Now.Date.AddDays(-1);
						ruleBirthDateChildIsValid.ErrorText = TelleRen.Properties.Resources.BirthDateIsNotValid;
						ruleBirthDateChildIsValid.ErrorType = ErrorType.Critical;
					}
					return ruleBirthDateChildIsValid;
				}
			}
		}

        /// <summary>
        /// Per-authorization configuration loaded from settings. It is a struct kept in public
        /// fields, so code below can assign members such as authSensitiveDataSettings.OriginalValue
        /// in place; exposing these as properties would make those assignments stop compiling.
        /// </summary>
        public struct AuthorizationSettings
        {
            /// <summary>
            /// Answer the contact had before editing; null means unknown, and since a bool compared
            /// with a null bool? is never equal, any answer then counts as changed in
            /// GetReportsToPrintList.
            /// </summary>
            public bool? OriginalValue;
            /// <summary>
            /// Y, YN, ? or H as read in InitAuthorizationsSettings; only Y and YN attach a rule in
            /// SetValidationRuleByRequirements.
            /// </summary>
            public string Requirements;
            /// <summary>
            /// Report code; SNS and MRK are the codes PrintAuthorizationsReports turns into
            /// reports, while an empty value or NONE in any case skips printing for that
            /// authorization.
            /// </summary>
            public string ReportType;
            public string Description;
        }

        /// <summary>
        /// Snapshot of six fields that ContactHasChanges compares with the form to decide whether a
        /// new privacy signature is needed.
        /// </summary>
        public class PrivacyContact
        {
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Email { get; set; }
            public string Mobile { get; set; }
            public string StreetName { get; set; }
            public string StreetNumber { get; set; }
        }

        /// <summary>
        /// Set before InitValidation; it decides which rules and handlers are attached, which
        /// checks ValidateData runs and which duplicate criteria apply.
        /// </summary>
        public enum PersonTypes
        {
            IndividualPerson = 0,
            LegalPerson = 1,
            LoyaltyPerson = 2,
        }

        /// <summary>
        /// Raised by ValidateVatNumber when the operator chooses to use a contact with the same VAT
        /// code, passing that contact's id and the shared unit of work.
        /// </summary>
        public event ExistingContactFoundEventHandler ExistingContactFound;
		public delegate void ExistingContactFoundEventHandler(object sender, Guid contactId, UnitOfWork unitOfWork);

        /// <summary>
        /// Raised after the operator picks an entry in the existing-contacts dialog; the string has
        /// the GetFormattedContactString layout, ending with the contact id in angle brackets.
        /// </summary>
        public event SelectedAlreadyExistingContactEventHandler SelectedExistingContact;
        public delegate void SelectedAlreadyExistingContactEventHandler(object sender, String selectedContact);

		/// <summary>
		/// Raised only when GlobalValidationState actually changes value.
		/// </summary>
		public event GlobalValidationStateChangedEventHandler GlobalValidationStateChanged;
		public delegate void GlobalValidationStateChangedEventHandler(object sender, bool globalValidationState);
		/// <summary>
		/// Starts true, so the first failed validation raises the change event.
		/// </summary>
		private bool globalValidationState = true;
			
		private DateEdit birthDate;
		private DateEdit birthDateChild1;
		private DateEdit birthDateChild2;
		private DateEdit birthDateChild3;
        int countryId = 0;
		/// <summary>
		/// Set by key presses in the watched fields (tab excluded) and reset after a pick in the
		/// existing-contacts dialog; while false, duplicate lookups are skipped and the duplicates
		/// hint stays hidden.
		/// </summary>
		private bool isDirty = false;

		private checkVatPortTypeClient wsCheckVatClient;
		/// <summary>
		/// Created on first use, so forms that never look up a VAT number never build the service
		/// client.
		/// </summary>
		private checkVatPortTypeClient WsCheckVatClient
		{
			get
			{
				if (wsCheckVatClient == null)
					wsCheckVatClient = new checkVatPortTypeClient();
				return wsCheckVatClient;
			}
		}

		/// <summary>
		/// Used for the stored-procedure calls and, when UnitOfWork is not set, to create a session
		/// in InitValidation.
		/// </summary>
		public string ConnectionString { get; set; }
		UnitOfWork unitOfWork;
		/// <summary>
		/// Shared session for lookups, merges, attachments and reports; PrintAuthorizationsReports
		/// commits it.
		/// </summary>
		public UnitOfWork UnitOfWork { get { return unitOfWork; } set { unitOfWork = value; } }
		public TextEdit FirstName { get; set; }
		public TextEdit LastName { get; set; }
		public TextEdit FiscalCode { get; set; }

		/// <summary>
		/// Resolves the selected country whether the lookup holds Countries objects or integer
		/// keys, the two shapes TeQuickInsert_OnValueSelected also writes; any other value,
		/// including null, throws.
		/// </summary>
		public RenviRen.Countries CountryXpo
		{
			get
			{
				if (Country.EditValue is Countries)
				{
					return (Countries)Country.EditValue;
				}
				else if (Country.EditValue is int)
				{
					// An integer EditValue is treated as the country key and loaded through
					// UnitOfWork.
					Countries country = UnitOfWork.GetObjectByKey<Countries>((int)Country.EditValue);
					return country;
				}
				else
					throw new Exception("Cannot find country");
			}
		}
		/// <summary>
		/// Id of the contact being edited, or null for a new one; duplicate queries exclude it, and
		/// MergeContact replaces it with the matched contact's id, so later checks exclude that
		/// contact instead.
		/// </summary>
		public Guid? ContactId { get; set; }
		public AutoCompleteTextBox QuickInsert { get; set; }
		public TextEdit BirthPlace { get; set; }
		public TextEdit City { get; set; }
		public DateEdit BirthDate { get { return birthDate; } set { birthDate = value; } }
		public DateEdit BirthDateChild1 { get { return birthDateChild1; } set { birthDateChild1 = value; } }
		public DateEdit BirthDateChild2 { get { return birthDateChild2; } set { birthDateChild2 = value; } }
		public DateEdit BirthDateChild3 { get { return birthDateChild3; } set { birthDateChild3 = value; } }

		public TextEdit RegionCode
		{ get; set; }
		public LookUpEdit Country { get; set; }
		public RadioGroup RbGender { get; set; }
		public ComboBoxEdit CbeGender { get; set; }
		public TextEdit Mobile { get; set; }
		public TextEdit Email { get; set; }
		public TextEdit Tel { get; set; }
		public TextEdit Notes { get; set; }
		public TextEdit Card { get; set; }
		public TextEdit StreetName { get; set; }
		public TextEdit StreetNumber { get; set; }
		public TextEdit PostalCode { get; set; }
		public TextEdit VatNumber { get; set; }
        public TextEdit EIDestinationCode { get; set; }
		public RadioGroup MarkNotification { get; set; }
		public RadioGroup MarkAnalysis { get; set; }
        public RadioGroup SensitiveData { get; set; }
        public RadioGroup ThirdPartiesAnalysis { get; set; }
		public SimpleButton Check { get; set; }
		public SimpleButton AlreadyExistingContacts { get; set; } 
		/// <summary>
		/// Public field read by InitValidation, ValidateData and the duplicate queries, so it must
		/// be set before InitValidation.
		/// </summary>
		public PersonTypes PersonType;

		/// <summary>
		/// Write-only, letting the host reset or force the flag that gates duplicate lookups.
		/// </summary>
		public bool IsDirty { set { isDirty = value; } }
		public LayoutControlItem lciExistingContacts { get; set; }
		/// <summary>
		/// Rows from the last IsContactUnique call; null after a failed call, which ValidateData
		/// reports as an unreachable database. Only row 0 is used for messages and merges.
		/// </summary>
		public DataTable ExistingContactTable = null;
		/// <summary>
		/// True only when the operator answered No (add another) in UserAgreesToMergeContact;
		/// ValidateData returns it as the save decision.
		/// </summary>
		private bool addAnotherContact;
		/// <summary>
		/// Loaded once in InitValidation for Defaults.CountryCode; when true, ValidateData also
		/// checks the central database.
		/// </summary>
		private bool IsSearchContactOnHQEnabled = false;

        /// <summary>
        /// Loaded from AgreeContactsMerge; only the exact text False disables merging, so values
        /// such as false or No enable it.
        /// </summary>
        bool IsMergingContactsAllowed;

		/// <summary>
		/// Requirement levels for loyalty persons, each Hidden, Optional or Mandatory; only the
		/// exact text Mandatory is enforced, in ValidateMandatoryField.
		/// </summary>
		private string LoyaltyApartmemntRequirement;
		private string LoyaltyBirthDateChild1Requirement;
		private string LoyaltyBirthDateChild2Requirement;
		private string LoyaltyBirthDateChild3Requirement;
		private string LoyaltyBirthDateRequirement;
		private string LoyaltyBirthPlaceRequirement;
		private string LoyaltyCityRequirement;
		private string LoyaltyContactClustersRequirement;
		private string LoyaltyCountryRequirement;
		private string LoyaltyEmailRequirement;
		private string LoyaltyFaxRequirement;
		private string LoyaltyFirstNameRequirement;
		private string LoyaltyFiscalCodeRequirement;
		private string LoyaltyLastNameRequirement;
		private string LoyaltyMark3DPartiesAnalysisRequirement;
		private string LoyaltyMarkAnalysisRequirement;
		private string LoyaltyMarkNotificationsRequirement;
		private string LoyaltyMobileRequirement;
		private string LoyaltyNotesRequirement;
		private string LoyaltyPostCodeRequirement;
		private string LoyaltyRegioneRequirement;
		private string LoyaltySensitiveDataRequirement;
		private string LoyaltySexRequirement;
		private string LoyaltyStreetNameRequirement;
		private string LoyaltyStreetNumberRequirement;
		private string LoyaltyTelRequirement;
		private string LoyaltyAutocompleteRequirement;
		/// <summary>
		/// Reads every loyalty requirement with a default; it runs at the end of InitValidation,
		/// and before that the levels are null, which ValidateMandatoryField treats as not
		/// mandatory.
		/// </summary>
		public void InitRequiredLoyaltyFields()
		{
			// Birth date, country, email, first and last name and the four authorization fields
			// default to Mandatory; every other field defaults to Hidden.
			LoyaltyApartmemntRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyApartmemntRequirement", "Controls the visibility and requirement level of the apartment field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyBirthDateChild1Requirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyBirthDateChild1Requirement", "Controls the visibility and requirement level of the birth date child1 field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyBirthDateChild2Requirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyBirthDateChild2Requirement", "Controls the visibility and requirement level of the birth date child2 field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyBirthDateChild3Requirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyBirthDateChild3Requirement", "Controls the visibility and requirement level of the birth date child3 field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyBirthDateRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyBirthDateRequirement", "Controls the visibility and requirement level of the birth date field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltyBirthPlaceRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyBirthPlaceRequirement", "Controls the visibility and requirement level of the birth place field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyCityRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyCityRequirement", "Controls the visibility and requirement level of the city field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyContactClustersRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyContactClustersRequirement", "Controls the visibility and requirement level of the contact clusters field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyCountryRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyCountryRequirement", "Controls the visibility and requirement level of the country field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltyEmailRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyEmailRequirement", "Controls the visibility and requirement level of the email field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltyFaxRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyFaxRequirement", "Controls the visibility and requirement level of the fax field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyFirstNameRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyFirstNameRequirement", "Controls the visibility and requirement level of the first name field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltyFiscalCodeRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyFiscalCodeRequirement", "Controls the visibility and requirement level of the fiscal code field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyLastNameRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyLastNameRequirement", "Controls the visibility and requirement level of the last name field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltyMark3DPartiesAnalysisRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyMark3DPartiesAnalysisRequirement", "Controls the visibility and requirement level of the mark 3d parties analysis field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltyMarkAnalysisRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyMarkAnalysisRequirement", "Controls the visibility and requirement level of the mark analysis field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltyMarkNotificationsRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyMarkNotificationsRequirement", "Controls the visibility and requirement level of the mark notifications field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltyMobileRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyMobileRequirement", "Controls the visibility and requirement level of the mobile field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyNotesRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyNotesRequirement", "Controls the visibility and requirement level of the notes field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyPostCodeRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyPostCodeRequirement", "Controls the visibility and requirement level of the post code field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyRegioneRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyRegionRequirement", "Controls the visibility and requirement level of the region field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltySensitiveDataRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltySensitiveDataRequirement", "Controls the visibility and requirement level of the sensitive data field (Hidden, Optional, Mandatory).", "Mandatory");
			LoyaltySexRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltySexRequirement", "Controls the visibility and requirement level of the sex field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyStreetNameRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyStreetNameRequirement", "Controls the visibility and requirement level of the street name field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyStreetNumberRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyStreetNumberRequirement", "Controls the visibility and requirement level of the street number field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyTelRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyTelRequirement", "Controls the visibility and requirement level of the tel field (Hidden, Optional, Mandatory).", "Hidden");
			LoyaltyAutocompleteRequirement = SettingsHelper.GetSettingFromDataBase("Loyalty", "POSLoyaltyAutocompleteRequirement", "Controls the visibility and requirement level of the quick insert field (Hidden, Optional, Mandatory).", "Hidden");
		}

		#region Authorizations handling
        /// <summary>
        /// One settings struct per authorization, each paired with a radio group: marketing
        /// analysis with MarkAnalysis, notifications with MarkNotification, sensitive data with
        /// SensitiveData and third-party analysis with ThirdPartiesAnalysis.
        /// </summary>
        public AuthorizationSettings authMarketingAnalysisSettings;
        public AuthorizationSettings authMarketingNotificationsSettings;
        public AuthorizationSettings authSensitiveDataSettings;
        public AuthorizationSettings authThirdPartiesAnalysis;            
        /// <summary>
        /// N, Y or ? from InitAuthorizationRequests; N turns the external signing flow off and lets
        /// the radio-group rules apply.
        /// </summary>
        private string PrivacySignedExternally;

        /// <summary>
        /// Clears the baselines so the next GetReportsToPrintList treats any non-null answer as
        /// changed.
        /// </summary>
        public void ResetAutorizationsOriginalValue()
        {
            authMarketingAnalysisSettings.OriginalValue = null;
            authMarketingNotificationsSettings.OriginalValue = null;
            authSensitiveDataSettings.OriginalValue  = null;
            authThirdPartiesAnalysis.OriginalValue = null;
        }

        /// <summary>
        /// Loads requirements, report codes, descriptions and the merge flag, then attaches the
        /// rules; PrivacySignedExternally must already be loaded because
        /// SetValidationRuleByRequirements reads it.
        /// </summary>
        private void InitAuthorizationsSettings()
		{
            //Initialize authorization's controlers
            authMarketingAnalysisSettings = new AuthorizationSettings();
            // Replacing the structs also drops any OriginalValue set earlier, so
            // SetAuthorizationsOriginalValue has to be called after InitValidation.
            authMarketingNotificationsSettings = new AuthorizationSettings();
            authSensitiveDataSettings = new AuthorizationSettings();
            authThirdPartiesAnalysis = new AuthorizationSettings();

            //Initialize authorization's settings
            authMarketingAnalysisSettings.Requirements = SettingsHelper.GetSettingFromDataBase("AuthMarketingAnalysisRequirements", null, "Controls allowed values [Y=Mandatory Yes/ YN=Mandatory Yes or No / ? = No validation]", "Y");
            // Defaults: marketing analysis Y, notifications YN, sensitive data ?, third-party
            // analysis H.
            authMarketingNotificationsSettings.Requirements = SettingsHelper.GetSettingFromDataBase("AuthMarketingNotificationsRequirements", null, "Controls allowed values [Y=Mandatory Yes/ YN=Mandatory Yes or No / ? = No validation]", "YN");
            authSensitiveDataSettings.Requirements = SettingsHelper.GetSettingFromDataBase("AuthSensitiveDataRequirements", null, "Controls allowed values [Y=Mandatory Yes/ YN=Mandatory Yes or No / ? = No validation]", "?");
            authThirdPartiesAnalysis.Requirements = SettingsHelper.GetSettingFromDataBase("AuthThirdPartiesAnalysisRequirements", null, "Controls allowed values [Y=Mandatory Yes/ YN=Mandatory Yes or No / ? = No validation / H = Hide]", "H");
			
			authMarketingAnalysisSettings.ReportType = SettingsHelper.GetSettingFromDataBase("AuthMarketingAnalysisReportType", null, "Specifies the report type to print when the authorization changed [MRK = Marketing Report / SNS = Sensitive Data Report]", "MRK");
            authMarketingNotificationsSettings.ReportType = SettingsHelper.GetSettingFromDataBase("AuthMarketingNotificationsReportType", null, "Specifies the report type to print when the authorization changed [MRK = Marketing Report / SNS = Sensitive Data Report]", "MRK");
            authSensitiveDataSettings.ReportType = SettingsHelper.GetSettingFromDataBase("AuthSensitiveDataReportType", null, "Specifies the report type to print when the authorization changed [MRK = Marketing Report / SNS = Sensitive Data Report]", "SNS");
            authThirdPartiesAnalysis.ReportType = SettingsHelper.GetSettingFromDataBase("AuthThirdPartiesAnalysisReportType", null, "Specifies the report type to print when the authorization changed [MRK = Marketing Report / SNS = Sensitive Data Report]", "MRK");

            authMarketingAnalysisSettings.Description = SettingsHelper.GetSettingFromDataBase("AuthMarketingAnalysisDescription", null, "Specifies the description of the authorization", "");
            authMarketingNotificationsSettings.Description = SettingsHelper.GetSettingFromDataBase("AuthMarketingNotificationsDescription", null, "Specifies the description of the authorization", "");
            authSensitiveDataSettings.Description = SettingsHelper.GetSettingFromDataBase("AuthSensitiveDataDescription", null, "Specifies the description of the authorization", "");
            authThirdPartiesAnalysis.Description = SettingsHelper.GetSettingFromDataBase("AuthThirdPartiesAnalysisDescription", null, "Specifies the description of the authorization", "");


            if (SettingsHelper.GetSettingFromDataBase("AgreeContactsMerge", null, "Specifies if merging contacts is allowed", "False") == "False")
                IsMergingContactsAllowed = false;
            else 
                IsMergingContactsAllowed = true;

            //Set validations
            SetValidationRuleByRequirements(MarkAnalysis, authMarketingAnalysisSettings.Requirements);
            // Each control gets RuleIsAlwaysTrue for Y, RuleIsNotBlank for YN and no rule
            // otherwise.
            SetValidationRuleByRequirements(MarkNotification, authMarketingNotificationsSettings.Requirements);
            SetValidationRuleByRequirements(SensitiveData, authSensitiveDataSettings.Requirements);
            SetValidationRuleByRequirements(ThirdPartiesAnalysis, authThirdPartiesAnalysis.Requirements); 
		}		

		/// <summary>
		/// Called before InitAuthorizationsSettings in InitValidation so the rule attachment sees
		/// the loaded value.
		/// </summary>
		private void InitAuthorizationRequests()
		{
            //Initalize authorizations parameters
            PrivacySignedExternally = SettingsHelper.GetSettingFromDataBase("PrivacySignedExternally", null, "Specifies if the privacy must be signed by an external app [Y = Required/ N = Not required/ ? = Requested, but not required]", "N");
		}

        /// <summary>
        /// Public so a host can apply a requirement to another control; it only adds rules and
        /// never removes one already attached.
        /// </summary>
        public void SetValidationRuleByRequirements(BaseEdit control, string requirements)
        {
            // With external signing (Y or ?) the answers come from the signed request in
            // ValidateAuthorizations, so no form rule is attached.
            if (PrivacySignedExternally != "N")
                return;

            if (requirements == "Y")
                SetValidationRule(control, ContactsValidationRules.RuleIsAlwaysTrue);
            else if (requirements == "YN")
                SetValidationRule(control, ContactsValidationRules.RuleIsNotBlank);
        }

        /// <summary>
        /// Records the answers loaded from the stored contact so GetReportsToPrintList can tell
        /// which ones the operator changed.
        /// </summary>
        public void SetAuthorizationsOriginalValue(bool? mka, bool? mkn, bool? sns, bool? m3dp)
        {
            authMarketingAnalysisSettings.OriginalValue = mka;
            authMarketingNotificationsSettings.OriginalValue = mkn;
            authSensitiveDataSettings.OriginalValue = sns;
            authThirdPartiesAnalysis.OriginalValue = m3dp;
        }

        /// <summary>
        /// Compares six text fields exactly, case-sensitive and untrimmed, with the snapshot; a
        /// null snapshot counts as changed, so a contact without one always goes through signing.
        /// </summary>
        private bool ContactHasChanges(PrivacyContact contact)
        {
            if (contact == null)
                return true;
            if (FirstName.Text != contact.FirstName)
                return true;
            if (LastName.Text != contact.LastName)
                return true;
            if (Email.Text != contact.Email)
                return true;
            if (Mobile.Text != contact.Mobile)
                return true;
            if (StreetName.Text != contact.StreetName)
                return true;
            if (StreetNumber.Text != contact.StreetNumber)
                return true;

            return false;
        }

        byte[] signature;
        /// <summary>
        /// Returns true when the form may be saved. With external signing on and the contact
        /// changed, it inserts an authorization request in its own unit of work and loops on an
        /// OK/Cancel prompt; each OK reloads the row, and once a signature is present the signed
        /// answers go into the four radio groups and the signature is kept for the reports.
        /// </summary>
        public bool ValidateAuthorizations(PrivacyContact contact)
        {
            // Cleared first so reports printed after a skipped or cancelled signing carry no
            // earlier signature.
            signature = null;
            if (!ContactHasChanges(contact) || PrivacySignedExternally == "N")
                return true;

            // Separate unit of work on its own data layer, so the request is committed and
            // reloaded independently of the form's UnitOfWork.
            UnitOfWork unitOfWork = new UnitOfWork(XpoDefault.GetDataLayer(ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists));
            // First name A and last name B give the reason text Privacy - A B.
            string reason = string.Format("{0} - {1} {2}", "Privacy", FirstName.Text, LastName.Text);
            AuthorizationRequests authorizationRequests = CreateAuthorizationRequest(unitOfWork, reason);
            try
            {
                // Keeps prompting until a signature arrives or the operator cancels.
                do
                {
                    DialogResult result = Messages.ShowMessageQuestionOKCancel(TelleRen.Properties.Resources.ContactsValidationProviderMess1);
                    if (result == DialogResult.Cancel)
                    {
                        // Cancel is accepted only when signing is requested but optional (?); with
                        // Y the save is refused.
                        if (PrivacySignedExternally == "?")
                            return true;
                        return false;
                    }

                    // Reload re-reads the row from the database, picking up a signature written
                    // there after the insert.
                    authorizationRequests.Reload();
                    if (authorizationRequests.Signature != null)
                    {
                        signature = authorizationRequests.Signature;
                        MarkAnalysis.EditValue = authorizationRequests.AuthMarketingAnalysis;
                        MarkNotification.EditValue = authorizationRequests.AuthMarketingNotifications;
                        SensitiveData.EditValue = authorizationRequests.AuthSensitiveData;
                        ThirdPartiesAnalysis.EditValue = authorizationRequests.AuthThirdPartiesAnalysis;
                        return true; 
                    }
                } while (authorizationRequests.Signature == null);
            }
            finally
            {
                // Runs on every exit, so the request row does not outlive this call: it is deleted
                // and committed, then the unit of work and its data layer are released.
                DeleteAuthorizationRequest(unitOfWork, authorizationRequests);
                // The data layer reference is taken before the unit of work is disposed and
                // disposed after it.
                IDisposable dataLayer = unitOfWork.DataLayer as IDisposable;
                unitOfWork.Dispose();
                if (dataLayer != null)
                    dataLayer.Dispose();
            } 
            return true;
        }

        /// <summary>
        /// Inserts and commits the request at once, so the row is in the database while the prompt
        /// is open.
        /// </summary>
        private AuthorizationRequests CreateAuthorizationRequest(UnitOfWork unitOfWork, string reason)
        {
            AuthorizationRequests res = new AuthorizationRequests(unitOfWork);
            Stores store = unitOfWork.GetObjectByKey<Stores>(Defaults.StoreId);
            res.StoreId = store;
            res.CashRegister = Defaults.CashRegister;
            res.Reason = reason;
            res.Save();
            unitOfWork.CommitChanges();
            return res;
        }

        private void DeleteAuthorizationRequest(UnitOfWork unitOfWork, AuthorizationRequests authorizationRequests)
        {
            authorizationRequests.Delete();
            unitOfWork.CommitChanges();
        }

        /// <summary>
        /// Collects distinct report codes: an authorization adds its code when the code is set and
        /// not NONE, its control has a value, and that value differs from OriginalValue. Example:
        /// analysis and notifications both MRK, sensitive data SNS, all three changed from null to
        /// true, gives MRK then SNS.
        /// </summary>
        public List<string> GetReportsToPrintList()
        {
            List<string> reportTypes = new List<string>();

            // Convert.ToBoolean turns the radio value into a bool before comparing it with the
            // nullable baseline.
            if (
                (!string.IsNullOrEmpty(authMarketingAnalysisSettings.ReportType) && authMarketingAnalysisSettings.ReportType.ToUpper() != "NONE") &&
                (MarkAnalysis.EditValue != null) &&
                (Convert.ToBoolean(MarkAnalysis.EditValue) != authMarketingAnalysisSettings.OriginalValue)
                && !reportTypes.Contains(authMarketingAnalysisSettings.ReportType))
            {
                // The Contains test keeps a code once when several authorizations share one
                // report.
                reportTypes.Add(authMarketingAnalysisSettings.ReportType);
            }

            if (
                (!string.IsNullOrEmpty(authMarketingNotificationsSettings.ReportType) && authMarketingNotificationsSettings.ReportType.ToUpper() != "NONE") &&
                (MarkNotification.EditValue != null) &&
                 (Convert.ToBoolean(MarkNotification.EditValue) != authMarketingNotificationsSettings.OriginalValue)
                && !reportTypes.Contains(authMarketingNotificationsSettings.ReportType))
            {
                reportTypes.Add(authMarketingNotificationsSettings.ReportType);
            }

            if (
                (!string.IsNullOrEmpty(authSensitiveDataSettings.ReportType) && authSensitiveDataSettings.ReportType.ToUpper() != "NONE") &&
                (SensitiveData.EditValue != null) &&
                 (Convert.ToBoolean(SensitiveData.EditValue) != authSensitiveDataSettings.OriginalValue)
                && !reportTypes.Contains(authSensitiveDataSettings.ReportType))
            {
                reportTypes.Add(authSensitiveDataSettings.ReportType);
            }

            if (
                (!string.IsNullOrEmpty(authThirdPartiesAnalysis.ReportType) && authThirdPartiesAnalysis.ReportType.ToUpper() != "NONE") &&
                (ThirdPartiesAnalysis.EditValue != null) &&
                 (Convert.ToBoolean(ThirdPartiesAnalysis.EditValue) != authThirdPartiesAnalysis.OriginalValue)
                && !reportTypes.Contains(authThirdPartiesAnalysis.ReportType))
            {
                reportTypes.Add(authThirdPartiesAnalysis.ReportType);
            }

            return reportTypes;
        }

        /// <summary>
        /// Prints nothing when no authorization changed; otherwise stamps PrivacySignTime, previews
        /// each report, stores it as a PDF attachment, and commits UnitOfWork once after the loop
        /// so the sign time and all attachments are saved together.
        /// </summary>
        public void PrintAuthorizationsReports(Contacts contact)
        {
            //Get reports list
            List<string> reports = GetReportsToPrintList();
            if (reports.Count == 0)
                return;

            contact.PrivacySignTime = DateTime.Now;

            //Print reports
            foreach (string r in reports)
            {
                RTFReportBase rtfReport = null;
                string reportName = "";
                // SNS and MRK select the report class; both receive the signature kept by
                // ValidateAuthorizations, which is null when no signing took place.
                if (r == "SNS")
                {
                    rtfReport = new SensitiveDataAgreementReport(contact, UnitOfWork, ConnectionString, signature);
                    reportName = "Sensitive Data.pdf";
                    rtfReport.Report.Name = "Sensitive Data.pdf";
                }
                else if (r == "MRK")
                {
                    rtfReport = new MarketingAgreementReport(contact, UnitOfWork, ConnectionString, signature);
                    reportName = "Privacy Report.pdf";
                    rtfReport.Report.Name = "Privacy Report.pdf";
                }

                // Preview comes first; the saved PDF is exported from the same report object
                // afterwards.
                rtfReport.ShowPreview();
                SaveReport(contact, rtfReport, reportName);
            }

            UnitOfWork.CommitChanges();
        }
        /// <summary>
        /// Builds an attachment linked to the contact by table name and key, adds the report's data
        /// source serialized as XML for SNS and MRK, and saves it in UnitOfWork without committing;
        /// failures go to ErrorHandling so the remaining reports still run.
        /// </summary>
        private void SaveReport(Contacts contact, ReportBase report, string reportName)
        {
            try
            {
                MemoryStream memoryStream = report.ExportToPdf();

                Attachments attachments = new Attachments(UnitOfWork);
                attachments.Name = reportName;
                attachments.TableName = "Contacts";
                attachments.TableKey = contact.ContactId.ToString();
                attachments.AttachmentTypeId = UnitOfWork.GetObjectByKey<AttachmentTypes>(1);
                attachments.StoreId = UnitOfWork.GetObjectByKey<Stores>(Defaults.StoreId);
                attachments.UserId = UnitOfWork.GetObjectByKey<SecuritySystemUser>(Defaults.UserId);
                attachments.Date = DateTime.Now;
                attachments.LayoutType = report.reportType;
                // The layout link is set only when the report has a layout with an id.
                if (report.Layout != null && report.Layout.LayoutId != null)
                    attachments.LayoutId = UnitOfWork.GetObjectByKey<Layouts>(report.Layout.LayoutId);

                // Switches on the report's own reportType; any other type leaves BinaryData unset.
                switch (report.reportType)
                {
                    case "SNS":
                        attachments.BinaryData = XmlManager<SensitiveDataAgreementReport.SensitiveDataDataSource>.Serialize(report.Datasource as SensitiveDataAgreementReport.SensitiveDataDataSource);
                        break;
                    case "MRK":
                        attachments.BinaryData = XmlManager<MarketingAgreementReport.MarketingAgreementDataSource>.Serialize(report.Datasource as MarketingAgreementReport.MarketingAgreementDataSource);
                        break;
                }
                attachments.Save();
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }
		#endregion Authorizations handling

		#region Input validation
		/// <summary>
		/// Auto mode makes the base provider check an editor's rule as the editor is validated,
		/// which raises ValidationSucceeded or ValidationFailed.
		/// </summary>
		public ContactsValidationProvider()
			: base()
		{
			ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Auto;
		}

		/// <summary>
		/// Sets the validation rules and hooks the events of the edited controls
		/// </summary>
		public void InitValidation()
		{
			// A session is created only when none was supplied; the birth-place list below needs
			// one.
			if (UnitOfWork == null && ConnectionString != null)
				UnitOfWork = new UnitOfWork(XpoDefault.GetDataLayer(ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists));

			// First name is mandatory for every person type; last name only for individuals and
			// VAT only for legal persons.
			SetValidationRule(FirstName, ContactsValidationRules.RuleIsNotBlank);
			SetValidationRule(BirthDate, ContactsValidationRules.RuleBirthDateIsValid);
			SetValidationRule(BirthDateChild1, ContactsValidationRules.RuleBirthDateChildIsValid);
			SetValidationRule(BirthDateChild2, ContactsValidationRules.RuleBirthDateChildIsValid);
			SetValidationRule(BirthDateChild3, ContactsValidationRules.RuleBirthDateChildIsValid);
			// Fills the birth-place autocomplete with every city name.
			SetAutoCompleteBirthPlace();

			// Email format is checked on each validation for every person type.
			Email.Validating += new CancelEventHandler(Email_Validating1);
			Email.InvalidValue += new InvalidValueExceptionEventHandler(Email_InvalidValue);

			// Individuals: changes in names, birth date, birth place or gender try to generate and
			// cross-check the fiscal code, while Enter or leaving the fiscal-code field decodes a
			// typed code.
			if (PersonType == PersonTypes.IndividualPerson)
			{
				SetValidationRule(LastName, ContactsValidationRules.RuleIsNotBlank);
				FirstName.Validated += new EventHandler(FirstName_Validated);
				LastName.Validated += new EventHandler(LastName_Validated);
				BirthDate.Validated += new EventHandler(BirthDate_Validated);
				BirthPlace.Validated += new EventHandler(BirthPlace_Validated);
				FiscalCode.InvalidValue += new InvalidValueExceptionEventHandler(FiscalCode_InvalidValue);
				FiscalCode.KeyPress += new KeyPressEventHandler(FiscalCode_KeyPress);
				FiscalCode.LostFocus += new EventHandler(FiscalCode_LostFocus);
				// Only one gender editor is hooked: the radio group when present, otherwise the
				// combo box, which must then be assigned.
				if (RbGender != null)
					RbGender.Validated += new EventHandler(RbGender_Validated);
				else
					CbeGender.Validated += new EventHandler(CbeGender_Validated);
			}
			else if (PersonType == PersonTypes.LegalPerson)
			{
				// Legal persons: VAT is mandatory, Enter looks it up online, Validating checks the
				// Italian check digit and the Check button fetches company details.
				SetValidationRule(VatNumber, ContactsValidationRules.RuleIsNotBlank);
				VatNumber.KeyPress += new KeyPressEventHandler(VatNumber_KeyPress);
				VatNumber.Validating += new CancelEventHandler(VatNumber_Validating);
				VatNumber.InvalidValue += new InvalidValueExceptionEventHandler(VatNumber_InvalidValue);
				Check.Click += new EventHandler(CheckButton_Click);
			}

			// Quick insert accepts either an address search result or a 16-character fiscal code.
			QuickInsert.KeyPress += new KeyPressEventHandler(QuickInsert_KeyPress);
			QuickInsert.Validated += new EventHandler(QuickInsert_Validated);
			QuickInsert.OnValueSelected += new AutoCompleteTextBox.ValueSelectedEventHandler(TeQuickInsert_OnValueSelected);
			AlreadyExistingContacts.Click += new EventHandler(AlreadyExistingContacts_Click);

			// These base-provider events keep GlobalValidationState in step with the rules.
			ValidationSucceeded += new ValidationSucceededEventHandler(ContactsValidationProvider_ValidationSucceeded);
			ValidationFailed += new ValidationFailedEventHandler(ContactsValidationProvider_ValidationFailed);

			// The EI destination code editor is optional; when present its text is checked by
			// ValidateEIDestinationCode.
			if (EIDestinationCode != null)
			{
				EIDestinationCode.Validating += new CancelEventHandler(EIDestinationCode_Validating);
				EIDestinationCode.InvalidValue += new InvalidValueExceptionEventHandler(EIDestinationCode_InvalidValue);
			}

			// PrivacySignedExternally must be read before InitAuthorizationsSettings attaches the
			// authorization rules.
			InitAuthorizationRequests();
			InitAuthorizationsSettings();
			InitRequiredLoyaltyFields();
			// A new SqlConnection on the default connection string is handed to the helper that
			// decides whether duplicates are also searched centrally.
			IsSearchContactOnHQEnabled = ContactOperations.IsSearchContactOnHQEnabled(Defaults.CountryCode, new SqlConnection(Defaults.ConnectionString));
		}

		/// <summary>
		/// Check that if all the controls have valid input
		/// </summary>
		private void CheckGlobalValidationState()
		{
			// Valid only when the base provider reports no invalid controls and the fiscal code
			// shows no error text; fiscal-code errors are written straight onto the editor without
			// a rule, so GetInvalidControls does not count them.
			bool tempValidationState = false;

			//if there are no fields with errors and the required fields are completed then the state is valid
			if (GetInvalidControls().Count == 0
				&& string.IsNullOrEmpty(FiscalCode.ErrorText))
				tempValidationState = true;

			// Goes through the setter so listeners hear only real changes.
			GlobalValidationState = tempValidationState;
		}
		private void ContactsValidationProvider_ValidationSucceeded(object sender, ValidationSucceededEventArgs e)
		{
			CheckGlobalValidationState();
		}
		/// <summary>
		/// Any rule failure forces the state invalid and shows a warning, once for each failed
		/// validation.
		/// </summary>
		private void ContactsValidationProvider_ValidationFailed(object sender, ValidationFailedEventArgs e)
		{
			GlobalValidationState = false;
			Messages.ShowMessageWarning(TelleRen.Properties.Resources.ContactsValidationProviderMissingClientData);
		}

        /// <summary>
        /// Private setter: only this class decides the state.
        /// </summary>
        public bool GlobalValidationState
        {
            get { return globalValidationState; }
            private set
            {
                if (globalValidationState == value)
                    return;
                globalValidationState = value;
                if (GlobalValidationStateChanged != null)
                    GlobalValidationStateChanged(this, globalValidationState);
            }
        }

		/// <summary>
		/// Validate the format of the email
		/// </summary>
		private void Email_Validating1(object sender, CancelEventArgs e)
		{
			try
			{
				// Marks the field with a warning but does not cancel the event, so focus can
				// leave; ValidateData checks the format again before saving.
				if (!ValidateEmail())
				{
					Email.ErrorText = TelleRen.Properties.Resources.GeneralProvideValidEmailAddress;
					// The warning icon is read from the embedded resources of the DevExpress
					// editors assembly.
					Email.ErrorIcon = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Warning.png"));
				}
			}
			catch (Exception ex)
			{
				ErrorHandling.HandleException(ex);
			}
		}

		/// <summary>
		/// Prevent the email field from throwing format exceptions. 
		/// Validation still stands as this is just a suppression of the exception without actually setting
		/// the invalid value, which is what would actually throw the exception
		/// </summary>
		private void Email_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
		{
			try
			{
				(e).ExceptionMode = ExceptionMode.Ignore;
			}
			catch (Exception ex)
			{
				ErrorHandling.HandleException(ex);
			}
		}

		/// <summary>
		/// Validate the EIDestinationCode
		/// </summary>
		private void EIDestinationCode_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (!ValidateEIDestinationCode())
				{
					EIDestinationCode.ErrorText = TelleRen.Properties.Resources.GeneralProvideValidEIDestinationCodeOrPECAddress;
					EIDestinationCode.ErrorIcon = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Warning.png"));
				}
			}
			catch (Exception ex)
			{
				ErrorHandling.HandleException(ex);
			}
		}

		/// <summary>
		/// Prevent the EIDestinationCode field from throwing format exceptions. 
		/// Validation still stands as this is just a suppression of the exception without actually setting
		/// the invalid value, which is what would actually throw the exception
		/// </summary>
		private void EIDestinationCode_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
		{
			try
			{
				(e).ExceptionMode = ExceptionMode.Ignore;
			}
			catch (Exception ex)
			{
				ErrorHandling.HandleException(ex);
			}
		}

        /// <summary>
        /// Validates the codice destinatario or the PEC address
        /// </summary>
        /// <returns></returns>
        public bool ValidateEIDestinationCode()
        {
            string eMailPatternConstraint = @"(\w|[\.\-])+@(\w|[\-]+\.)*(\w|[\-]){2,63}\.[a-zA-Z]{2,4}";
            string eIDestinationCodePatternConstraint = @"^[a-zA-Z0-9]*$";
            string eIDestinationCode = EIDestinationCode.Text;

            if (string.IsNullOrEmpty(eIDestinationCode))
                return true;

            // The alphanumeric pattern is anchored; the email pattern is not, so it only has to
            // find an address somewhere in the text.
            if ((eIDestinationCode.Length == 6 || eIDestinationCode.Length == 7) && !Regex.IsMatch(eIDestinationCode, eMailPatternConstraint) && Regex.IsMatch(eIDestinationCode, eIDestinationCodePatternConstraint))
                return true;

            else if (eIDestinationCode.Length > 6 && Regex.IsMatch(eIDestinationCode, eMailPatternConstraint))
                return true;

            return false;
        }

		/// <summary>
		/// Copy information from the given exoting duplicate contact 
		/// </summary>
		public void MergeContact()
		{
			// Uses only the first duplicate row. Text fields are filled only when the form field
			// is empty and the row value is not DBNull, so anything the operator typed wins;
			// dates, country and authorizations are filled only when the editor's EditValue is
			// null.
			DataRow contactRow = ExistingContactTable.Rows[0];
			ContactId = (Guid)contactRow["ContactId"];
			if (AllowOverideProperty(contactRow, "LastName", LastName.Text))
				LastName.EditValue = contactRow["LastName"];
			if (AllowOverideProperty(contactRow, "FirstName", FirstName.Text))
				FirstName.EditValue = contactRow["FirstName"];

			// Gender, birth data and birth place apply only to individuals; VAT and EI destination
			// code only to legal persons.
			if (PersonType == PersonTypes.IndividualPerson)
			{
				if (RbGender != null)
				{
					if (AllowOverideProperty(contactRow, "Gender", RbGender.Text))
						RbGender.EditValue = contactRow["Gender"];
				}
				else if (CbeGender != null)
				{
					if (AllowOverideProperty(contactRow, "Gender", CbeGender.Text))
						CbeGender.EditValue = contactRow["Gender"];
				}
				if (columnHasValue(contactRow, "BirthDate") != null && this.BirthDate.EditValue == null)
					BirthDate.EditValue = contactRow["BirthDate"];
				if (AllowOverideProperty(contactRow, "BirthCity", BirthPlace.Text))
					BirthPlace.EditValue = contactRow["BirthCity"];

				if (columnHasValue(contactRow, "BirthDateChild1") != null && this.BirthDateChild1.EditValue == null)
					BirthDateChild1.EditValue = contactRow["BirthDateChild1"];
				if (columnHasValue(contactRow, "BirthDateChild2") != null && this.BirthDateChild2.EditValue == null)
					BirthDateChild2.EditValue = contactRow["BirthDateChild2"];
				if (columnHasValue(contactRow, "BirthDateChild3") != null && this.BirthDateChild3.EditValue == null)
					BirthDateChild3.EditValue = contactRow["BirthDateChild3"];
			}
			if (AllowOverideProperty(contactRow, "FiscalCode", FiscalCode.Text))
				FiscalCode.EditValue = contactRow["FiscalCode"];
			if (AllowOverideProperty(contactRow, "StreetName", StreetName.Text))
				StreetName.EditValue = contactRow["StreetName"];
			if (AllowOverideProperty(contactRow, "StreetNumber", StreetNumber.Text))
				StreetNumber.EditValue = contactRow["StreetNumber"];
			if (AllowOverideProperty(contactRow, "PostalCode", PostalCode.Text))
				PostalCode.EditValue = contactRow["PostalCode"];
			if (AllowOverideProperty(contactRow, "City", City.Text))
				City.EditValue = contactRow["City"];
			if (AllowOverideProperty(contactRow, "RegionCode", RegionCode.Text))
				RegionCode.EditValue = contactRow["RegionCode"];
			if (columnHasValue(contactRow, "CountryId") != null && this.Country.EditValue == null)
				Country.EditValue = contactRow["CountryId"];

            if (AllowOverideProperty(contactRow, "Mobile", Mobile.Text))
                Mobile.EditValue = contactRow["Mobile"];
            if (AllowOverideProperty(contactRow, "Email", Email.Text))
                Email.EditValue = contactRow["Email"];
            if (columnHasValue(contactRow, "AuthMarketingNotifications") != null && this.MarkNotification.EditValue == null)
                MarkNotification.EditValue = contactRow["AuthMarketingNotifications"];
            if (columnHasValue(contactRow, "AuthMarketingAnalysis") != null && this.MarkAnalysis.EditValue == null)
                MarkAnalysis.EditValue = contactRow["AuthMarketingAnalysis"];

            if (columnHasValue(contactRow, "AuthSensitiveData") != null && this.SensitiveData.EditValue == null)
                SensitiveData.EditValue = contactRow["AuthSensitiveData"];
            if (columnHasValue(contactRow, "AuthThirdPartiesAnalysis") != null && this.ThirdPartiesAnalysis.EditValue == null)
                ThirdPartiesAnalysis.EditValue = contactRow["AuthThirdPartiesAnalysis"];

            // The card editor is optional.
            if (Card != null)
			{
				if (AllowOverideProperty(contactRow, "CardBarcode", Card.Text))
					Card.EditValue = contactRow["CardBarcode"];
			}
			if (PersonType == PersonTypes.LegalPerson)
			{
				if (AllowOverideProperty(contactRow, "VatCode", VatNumber.Text))
					VatNumber.EditValue = contactRow["VatCode"];	
				if (AllowOverideProperty(contactRow, "EIDestinationCode", EIDestinationCode.Text))
					EIDestinationCode.EditValue = contactRow["EIDestinationCode"];							
			}
		}

		/// <summary>
		/// Get the existing contact notification message
		/// </summary>
		/// <returns></returns>
		public string GetContactExistingNotificationMessageForDupplicateContact()
		{
			// Puts the duplicate key from the stored procedure first, then name, fiscal code and
			// address, skipping DBNull columns, and ends with the merge question. A row with only
			// DuplicateKey K, FirstName A and LastName B gives the intro, a line with K, then A B,
			// followed by the merge text.
			string message = TelleRen.Properties.Resources.GeneralSimilarInformationAlreadyExists;
			DataRow contactRow = ExistingContactTable.Rows[0];
			message += " \n";

			if (columnHasValue(contactRow, "DuplicateKey") != null)
				message += contactRow["DuplicateKey"].ToString() + "\n ";

			if (columnHasValue(contactRow, "FirstName") != null)
				message += contactRow["FirstName"].ToString() + " ";
			if (columnHasValue(contactRow, "LastName") != null)
				message += contactRow["LastName"].ToString() + ", ";
			if (columnHasValue(contactRow, "FiscalCode") != null)
				message += contactRow["FiscalCode"].ToString() + "\n";
			if (columnHasValue(contactRow, "StreetName") != null)
				message += contactRow["StreetName"].ToString() + ", ";
			if (columnHasValue(contactRow, "StreetNumber") != null)
				message += contactRow["StreetNumber"].ToString() + ", ";
			if (columnHasValue(contactRow, "PostalCode") != null)
				message += contactRow["PostalCode"].ToString() + ", ";
			if (columnHasValue(contactRow, "City") != null)
				message += contactRow["City"].ToString() + ", ";
			if (columnHasValue(contactRow, "RegionCode") != null)
				message += contactRow["RegionCode"].ToString() + ", ";
			// CountryId is shown as its raw key, not as a country name.
			if (columnHasValue(contactRow, "CountryId") != null)
				message += contactRow["CountryId"].ToString() + "\n";
			message += TelleRen.Properties.Resources.GeneralMergingContacts;
			return message;
		}

        /// <summary>
        /// Message the user and asks if the contact should be merged with the information already present in the DB or be added as an additional contact
        /// </summary>
        /// <returns></returns>
        public bool UserAgreesToMergeContact()
        {
            // Reset first so every exit except a No answer leaves it false.
            addAnotherContact = false;
            string message = GetContactExistingNotificationMessageForDupplicateContact();
            // An email or mobile duplicate ends here with a message and no merge offer; the test
            // looks for the text anywhere in the built message.
            if (message.Contains("Email:"))
            {
                Messages.ShowMessageExclamation(string.Format(TelleRen.Properties.Resources.ContactsValidationProvider_EmailAlreadyExists));
                return false;
            }
            else if (message.Contains("Mobile:"))
            {
                Messages.ShowMessageExclamation(string.Format(TelleRen.Properties.Resources.ContactsValidationProvider_MobileAlreadyExists));
                return false;
            }
            // Yes means use the existing contact and returns true; No sets addAnotherContact;
            // closing the dialog any other way returns false with the flag still false.
            DialogResult dialogResult = Messages.ShowCustomMessageQuestionYesNo(message, TelleRen.Properties.Resources.GeneralUseExisting, TelleRen.Properties.Resources.GeneralAddAnother);
            if (dialogResult == DialogResult.Yes)
                return true;

            addAnotherContact = dialogResult == DialogResult.No;
            return false;
        }

		/// <summary>
		/// Returns null for DBNull so callers can test the column with != null.
		/// </summary>
		private object columnHasValue(DataRow contactRow, string columnName)
		{
			object value = contactRow[columnName];
			if (value == DBNull.Value)
				return null;
			else
				return value;
		}

        /// <summary>
        /// True only when the row has a value and the form text is empty: a row City X with a blank
        /// City field allows the overwrite, while any typed city blocks it.
        /// </summary>
        private bool AllowOverideProperty(DataRow contactRow, string columnName, string textBoxValue)
		{
			object value = contactRow[columnName];
            if (value == DBNull.Value || !string.IsNullOrEmpty(textBoxValue))
				return false;
			else
				return true;
		}
		#endregion Input validation

		#region Autocomplete

		/// <summary>
		/// Initializes the autocomplete functionality for the birth place field
		/// </summary>
		private void SetAutoCompleteBirthPlace()
		{
			// Skipped when the form has no birth-place editor.
			if (BirthPlace == null)
				return;
			AutoCompleteStringCollection coll = new AutoCompleteStringCollection();
			// Loads every city from the database each time InitValidation runs.
			XPCollection<Cities> allValidCities = new XPCollection<Cities>(UnitOfWork);
			// The suggestion list is set on the editor's inner TextBox (MaskBox) in SuggestAppend
			// mode.
			foreach (Cities city in allValidCities)
				coll.Add(city.Name);
			(BirthPlace.MaskBox as TextBox).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			(BirthPlace.MaskBox as TextBox).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			(BirthPlace.MaskBox as TextBox).AutoCompleteCustomSource = coll;
		}

		/// <summary>
		/// Fills the address fields with the address selected in the quick insert field
		/// </summary>
		private void TeQuickInsert_OnValueSelected(AutoCompleteTextBox sender, object selectedValue)
		{
			// Fills the address from a geocoding result; Country gets the integer id or the
			// Countries object to match the lookup's data source type. Any exception, such as a
			// value that is not a Geocoding.Result or an unknown ISO2 code, is swallowed, leaving
			// the fields set up to that point.
			try
			{
				Geocoding.Result result = selectedValue as Geocoding.Result;
				Geocoding.Address address = result.DecodedAddress;
				StreetName.Text = address.StreetName;
				StreetNumber.Text = address.StreetNumber;
				PostalCode.Text = address.PostalCode;
				City.Text = address.City;
				RegionCode.Text = address.RegionCode;
				Countries country = UnitOfWork.FindObject<Countries>(CriteriaOperator.Parse("CodeISO2 = ?", address.CountryCode));
				if (Country.Properties.DataSource is BindingSource)
					Country.EditValue = country.CountryId;
				else if (Country.Properties.DataSource is XPCollection)
					Country.EditValue = country;
			}
			catch
			{
			}
		}
		#endregion Autocomplete

		#region FiscalCode
        /// <summary>
		/// Prevent the fiscal code field from throwing format exceptions. 
		/// Validation still stands as this is just a suppression of the exception without actually setting
		/// the invalid value, which is what would actually throw the exception
		/// </summary>
		private void FiscalCode_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
		{
			try
			{
				(e).ExceptionMode = ExceptionMode.Ignore;
			}
			catch (Exception ex)
			{
				ErrorHandling.HandleException(ex);
			}
		}

        /// <summary>
        /// Only for Italy: an empty code is generated when possible and a typed one is checked; the
        /// global state is refreshed in every case because fiscal-code errors count toward it.
        /// </summary>
        private void FiscalCode_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				if (Defaults.CountryCode == "ITA")
				{
					if (string.IsNullOrEmpty(FiscalCode.Text))
						TryGenerateFiscalCode();
					else
						ValidateFiscalCode(e);
				}
				CheckGlobalValidationState();
			}
			catch (Exception ex)
			{
				ErrorHandling.HandleException(ex);
			}
		}

        /// <summary>
        /// Enter decodes a 16-character code that passes the check digit, filling the empty birth
        /// fields.
        /// </summary>
        private void FiscalCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Check for ENTER key
                if (e.KeyChar == '\r')
                {
                    // The trimmed copy is used for the length test and for decoding.
                    string tempFiscalCode = FiscalCode.Text.Trim();
                    if (Defaults.CountryCode == "ITA")
                    {
                        if(tempFiscalCode.Length == 16)
                        {
                            if (ValidateFiscalCodeCheckDigit(tempFiscalCode))
                                DecodeFiscalCode(tempFiscalCode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Leaving the field runs the same decode as Enter.
        /// </summary>
        private void FiscalCode_LostFocus(object sender, EventArgs e)
        {
            try
            {
                string tempFiscalCode = FiscalCode.Text.Trim();
                if (Defaults.CountryCode == "ITA")
                {
                    if (tempFiscalCode.Length == 16)
                    {
                        if (ValidateFiscalCodeCheckDigit(tempFiscalCode))
                            DecodeFiscalCode(tempFiscalCode);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// For individuals, Enter decodes a valid 16-character code typed here; DecodeFiscalCode
        /// then writes it into FiscalCode and clears this field.
        /// </summary>
        private void QuickInsert_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Check for ENTER key
                if (e.KeyChar == '\r')
                {
                    string tempFiscalCode = QuickInsert.Text.Trim();
                    if (PersonType == PersonTypes.IndividualPerson && Defaults.CountryCode == "ITA" && tempFiscalCode.Length == 16 && ValidateFiscalCodeCheckDigit(tempFiscalCode))
                        DecodeFiscalCode(tempFiscalCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Same decode on leaving the field, but without the person-type test of the Enter handler.
        /// </summary>
        private void QuickInsert_Validated(object sender, EventArgs e)
        {
            try
            {
                string tempFiscalCode = QuickInsert.Text.Trim();
                if (tempFiscalCode.Length == 16 && Defaults.CountryCode == "ITA" && ValidateFiscalCodeCheckDigit(tempFiscalCode))
                    DecodeFiscalCode(tempFiscalCode);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// This and the name, birth-place and gender handlers share one step for Italy: fill an
        /// empty fiscal code, then compare the field with the generated code once all inputs are
        /// present.
        /// </summary>
        private void BirthDate_Validated(object sender, EventArgs e)
        {
            try
            {
                if (Defaults.CountryCode == "ITA")
                {
                    TryGenerateFiscalCode();
                    ValidateCalculatedFiscalCode();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void BirthPlace_Validated(object sender, EventArgs e)
        {
            try
            {
                if (Defaults.CountryCode == "ITA")
                {
                    TryGenerateFiscalCode();
                    ValidateCalculatedFiscalCode();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void FirstName_Validated(object sender, EventArgs e)
        {
            try
            {
                if (Defaults.CountryCode == "ITA")
                {
                    TryGenerateFiscalCode();
                    ValidateCalculatedFiscalCode();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void LastName_Validated(object sender, EventArgs e)
        {
            try
            {
                if (Defaults.CountryCode == "ITA")
                {
                    TryGenerateFiscalCode();
                    ValidateCalculatedFiscalCode();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void RbGender_Validated(object sender, EventArgs e)
        {
            try
            {
                if (Defaults.CountryCode == "ITA")
                {
                    TryGenerateFiscalCode();
                    ValidateCalculatedFiscalCode();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void CbeGender_Validated(object sender, EventArgs e)
        {
            try
            {
                if (Defaults.CountryCode == "ITA")
                {
                    TryGenerateFiscalCode();
                    ValidateCalculatedFiscalCode();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }
		#endregion FiscalCode

		#region Data validation
		/// <summary>
		/// Full check before saving, stopping at the first failure: base rules, email format,
		/// loyalty requirements, Italian VAT, Italian fiscal code, EI destination code, then the
		/// duplicate search. Returns true when the contact may be saved, and false after a merge,
		/// so the save stops with the merged values on the form.
		/// </summary>
		public bool ValidateData()
		{
            // Validate runs every rule attached to the base provider.
            if (!Validate())
                return false;

            if (!ValidateEmail())
			{
				Email.ErrorText = TelleRen.Properties.Resources.EmailAddressIsInvalid;
				Email.ErrorIcon = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Warning.png"));
                return false;
            }

			if (PersonType == PersonTypes.LoyaltyPerson)
			{
				if (!ValidateLoyaltyRequirements())
					return false;
			}

			// Uses the selected country's Code (ITA), so CountryXpo must resolve here for legal
			// persons.
			if (PersonType == PersonTypes.LegalPerson && CountryXpo.Code == "ITA")
			{
				if (!ValidateItalianVatNumber(VatNumber.Text))
				{
					VatNumber.ErrorText = TelleRen.Properties.Resources.VatNumberIsInvalid;
					VatNumber.ErrorIcon = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Warning.png"));
					return false;
				}
			}

			// Uses the store's default country, unlike the VAT check, and passes null so no event
			// is cancelled.
			if (PersonType == PersonTypes.IndividualPerson && Defaults.CountryCode == "ITA")
			{
				if (!ValidateFiscalCode(null))
					return false;
			}

			// Skipped when no EI destination code editor was assigned.
			if (EIDestinationCode != null && !ValidateEIDestinationCode())
			{
				EIDestinationCode.ErrorText = TelleRen.Properties.Resources.GeneralProvideValidEIDestinationCodeOrPECAddress;
				EIDestinationCode.ErrorIcon = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Warning.png"));
				return false;
			}

			// Cleared so a table from an earlier check cannot drive the messages below.
			this.ExistingContactTable = null;

			// Duplicate checking needs the store server; when it is unreachable the save is
			// refused.
			if (DatabaseOperations.ValidateRemoteConnection(Defaults.ConnectionString, DatabaseOperations.RemoteConnectionStringType.StoreServer))
			{
				SqlConnection localConnection = new SqlConnection(Defaults.ConnectionString);

				if (IsContactUnique(localConnection))
				{
					// Without central search, a contact unique in the store database is accepted.
					if (IsSearchContactOnHQEnabled)
					{
						if (DatabaseOperations.ValidateRemoteConnection(Defaults.CentralConnectionString, DatabaseOperations.RemoteConnectionStringType.CentralServer))
						{
							SqlConnection centralConnection = new SqlConnection(Defaults.CentralConnectionString);

							// With central search, both databases must report no duplicate.
							if (IsContactUnique(centralConnection))
							{
								return true;
							}
							else
							{
                                // A null table means IsContactUnique failed rather than found a
                                // duplicate.
                                if (ExistingContactTable == null)
                                {
                                    Messages.ShowMessageExclamation(TelleRen.Properties.Resources.CentralDatabaseNonAccessible);
                                    return false;
                                }
                                if (IsMergingContactsAllowed)
                                {
                                    // A contact that already has an id cannot be merged into
                                    // another one; the duplicate is only reported.
                                    if (this.ContactId != null)
                                    {
                                        string message = GetMessage();
                                        Messages.ShowMessageExclamation(message);
                                        return false;
                                    }

                                    if (UserAgreesToMergeContact())
                                    {
                                        var ExistingContactId = (Guid)ExistingContactTable.Rows[0]["ContactId"];
                                        // A central duplicate is downloaded to this store before
                                        // its row is merged into the form.
                                        ContactOperations.DownloadContactByContactId(Defaults.StoreId, ExistingContactId);
                                        MergeContact();
                                        // False stops this save; the form now holds the merged
                                        // values and the matched id.
                                        return false;
                                    }
                                    // Only a No answer (add another) lets the save go on.
                                    return addAnotherContact;
                                }
                                else
                                {
                                    string message = GetMessage();
                                    Messages.ShowMessageExclamation(message);
                                    return false;
                                }
							}
						}
						else
						{
							// Central server unreachable: without a card number the operator may
							// confirm saving anyway; with one the save is refused.
							if (Card == null || string.IsNullOrEmpty(Card.Text))
							{
								if (DialogResult.Yes == Messages.ShowCustomMessageQuestionYesNo(TelleRen.Properties.Resources.ContactsValidationProviderWarningOnSavingContact, TelleRen.Properties.Resources.GeneralYes, "No"))
									return true;
								else
									return false;
							}
							else
							{
								Messages.ShowMessageExclamation(TelleRen.Properties.Resources.ContactsValidationProviderValidateFidelityCardMessage);
								return false;
							}
						}
					}
					else
						return true;
				}
				else
				{
                    // Store duplicate found: same handling as the central branch, without the
                    // download step.
                    if (ExistingContactTable == null)
                    {
                        Messages.ShowMessageExclamation(TelleRen.Properties.Resources.CentralDatabaseNonAccessible);
                        return false;
                    }
                    if (IsMergingContactsAllowed)
                    {
                        if (this.ContactId != null)
                        {
                            string message = GetMessage();
                            Messages.ShowMessageExclamation(message);
                            return false;
                        }

                        if (UserAgreesToMergeContact())
                        {
                            MergeContact();
                            return false;
                        }
                        return addAnotherContact;
                    }
                    else
                    {
                        string message = GetMessage();
                        Messages.ShowMessageExclamation(message);
                        return false;
                    }
				}
			}
			else
			{
				// An unreachable store server shows the same message as an unreachable central
				// database.
				Messages.ShowMessageExclamation(TelleRen.Properties.Resources.CentralDatabaseNonAccessible);
				return false;
			}
			return false;
		}

		/// <summary>
		/// Checks the fields in a fixed order and stops at the first missing mandatory one, which
		/// gets an error icon and focus; gender is checked only through RbGender.
		/// </summary>
		private bool ValidateLoyaltyRequirements()
		{
			if (!ValidateMandatoryField(LoyaltyBirthDateChild1Requirement, BirthDateChild1))
				return false;
			if (!ValidateMandatoryField(LoyaltyBirthDateChild2Requirement, BirthDateChild2))
				return false;
			if (!ValidateMandatoryField(LoyaltyBirthDateChild3Requirement, BirthDateChild3))
				return false;
			if (!ValidateMandatoryField(LoyaltyBirthDateRequirement, BirthDate))
				return false;
			if (!ValidateMandatoryField(LoyaltyBirthPlaceRequirement, BirthPlace))
				return false;
			if (!ValidateMandatoryField(LoyaltyCityRequirement, City))
				return false;
			if (!ValidateMandatoryField(LoyaltyCountryRequirement, Country))
				return false;
			if (!ValidateMandatoryField(LoyaltyEmailRequirement, Email))
				return false;
			if (!ValidateMandatoryField(LoyaltyFirstNameRequirement, FirstName))
				return false;
			if (!ValidateMandatoryField(LoyaltyFiscalCodeRequirement, FiscalCode))
				return false;
			if (!ValidateMandatoryField(LoyaltyLastNameRequirement, LastName))
				return false;
			if (!ValidateMandatoryField(LoyaltyMark3DPartiesAnalysisRequirement, ThirdPartiesAnalysis))
				return false;
			if (!ValidateMandatoryField(LoyaltyMarkAnalysisRequirement, MarkAnalysis))
				return false;
			if (!ValidateMandatoryField(LoyaltyMarkNotificationsRequirement, MarkNotification))
				return false;
			if (!ValidateMandatoryField(LoyaltyMobileRequirement, Mobile))
				return false;
			if (!ValidateMandatoryField(LoyaltyNotesRequirement, Notes))
				return false;
			if (!ValidateMandatoryField(LoyaltyPostCodeRequirement, PostalCode))
				return false;
			if (!ValidateMandatoryField(LoyaltyRegioneRequirement, RegionCode))
				return false;
			if (!ValidateMandatoryField(LoyaltySensitiveDataRequirement, SensitiveData))
				return false;
			if (!ValidateMandatoryField(LoyaltySexRequirement, RbGender))
				return false;
			if (!ValidateMandatoryField(LoyaltyStreetNameRequirement, StreetName))
				return false;
			if (!ValidateMandatoryField(LoyaltyStreetNumberRequirement, StreetNumber))
				return false;
			if (!ValidateMandatoryField(LoyaltyTelRequirement, Tel))
				return false;
			if (!ValidateMandatoryField(LoyaltyAutocompleteRequirement, QuickInsert))
				return false;

			return true;
		}

		/// <summary>
		/// Levels other than Mandatory always pass; whitespace-only text counts as missing.
		/// Example: Mandatory with EditValue of two spaces fails, Optional with null passes.
		/// </summary>
		private bool ValidateMandatoryField(string requirement, BaseEdit control)
		{
			if (requirement != "Mandatory")
				return true;
			if (control.EditValue == null || string.IsNullOrWhiteSpace(control.EditValue.ToString()))
			{
				control.ErrorText = TelleRen.Properties.Resources.GeneralFieldMandatory;
				control.ErrorIcon = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Error.png"));
				control.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Fills the ContactsValidationProviderMes1 format with first name, last name and duplicate
		/// key from row 0, using empty strings for DBNull.
		/// </summary>
		private string GetMessage()
		{
			DataRow contactRow = ExistingContactTable.Rows[0];
			String duplicateKey = "";
			if (columnHasValue(contactRow, "DuplicateKey") != null)
				duplicateKey = contactRow["DuplicateKey"].ToString();

			string firstName = "";
			if (columnHasValue(contactRow, "FirstName") != null)
				firstName = contactRow["FirstName"].ToString();

			string lastName = "";
			if (columnHasValue(contactRow, "LastName") != null)
				lastName = contactRow["LastName"].ToString();

			string message = string.Format(TelleRen.Properties.Resources.ContactsValidationProviderMes1, firstName, lastName, duplicateKey);

			return message;
		}

		/// <summary>
		/// where the user tabs off after completing Fiscal Code - should validate its format and
		/// compare it with the calculated code when all the needed data is available
		/// </summary>
		public bool ValidateFiscalCode(CancelEventArgs e)
		{
			// The result depends only on FiscalCode.ErrorText after the checks, so an error left
			// by an earlier handler, such as a mismatch with the generated code, also fails here.
			// Length and check digit are checked only for individuals whose selected country has
			// ISO2 code IT.
			string fc = this.FiscalCode.Text;
			if (!string.IsNullOrEmpty(fc))
			{
				if (PersonType == PersonTypes.IndividualPerson)
				{
					var country = this.CountryXpo;
					if (country != null && country.CodeISO2 == "IT")
					{
						// A 15-character code gets the invalid-length error; a 16-character one
						// with a wrong check digit gets the invalid-code error.
						if (fc.Length != 16)
						{
							if (e != null)
								e.Cancel = true;
							FiscalCode.ErrorText = TelleRen.Properties.Resources.GeneralFiscalCodeInvalidLength;
						}
						else if (!this.ValidateFiscalCodeCheckDigit(fc))
						{
							if (e != null)
								e.Cancel = true;
							FiscalCode.ErrorText = TelleRen.Properties.Resources.GeneralFiscalCodeIsInvalid;
						}
						else
						{
							// With a valid check digit, the code is compared with the generated
							// one only when every generating input is present.
							if (CanGenerateFiscalCode())
							{
								ValidateCalculatedFiscalCode();
							}
						}
					}
				}
			}
			if (string.IsNullOrEmpty(FiscalCode.ErrorText))
				return true;
			return false;
		}

        #endregion Data validation

        #region Validations

        /// <summary>
        //	Validate the fiscal code against an existing one
        /// </summary>
        /// <returns></returns>
        private bool IsFiscalCodeAlreadyUsed()
		{
			// Searches UnitOfWork for a contact with the same fiscal code; one belonging to a
			// different contact sets the error text and returns true. An empty code is never
			// treated as used.
			if (string.IsNullOrEmpty(FiscalCode.Text))
				return false;
			Contacts contact = UnitOfWork.FindObject<Contacts>(CriteriaOperator.Parse("FiscalCode = ?", FiscalCode.Text));
			if (contact != null && contact.ContactId != this.ContactId)
			{
				FiscalCode.ErrorText = TelleRen.Properties.Resources.GeneralFiscalCodeAlreadyExists;
				return true;
			}
			return false;
		}
		/// <summary>
		//	Validate the email against an existing one
		/// </summary>
		/// <returns></returns>
		private bool IsEmailAlreadyUsed()
		{
			// Same lookup and rule as IsFiscalCodeAlreadyUsed, by email.
			if (string.IsNullOrEmpty(Email.Text))
				return false;
			Contacts contact = UnitOfWork.FindObject<Contacts>(CriteriaOperator.Parse("Email = ?", Email.Text));
			if (contact != null && contact.ContactId != this.ContactId)
			{
				Email.ErrorText = TelleRen.Properties.Resources.GeneralEmailAlreadyExists;
				return true;
			}
			return false;
		}
	
		/// <summary>
		/// Generates the code through the stored procedure and compares case-insensitively: the
		/// expected code typed in lower case clears the error, any other difference shows the
		/// expected code in the warning.
		/// </summary>
		private void ValidateCalculatedFiscalCode()
		{
			//checking if they match the designated criteria saved from the clients perspective
			if (CanGenerateFiscalCode())
			{
				string fc = GetFiscalCode();
				if (!(this.FiscalCode.Text.Equals(fc, StringComparison.InvariantCultureIgnoreCase)))
				{
					FiscalCode.ErrorText = string.Format(TelleRen.Properties.Resources.GeneralFiscalCodeIncorect, fc);
					FiscalCode.ErrorIcon = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Warning.png"));

				}
                else
                {
                    FiscalCode.ErrorText = null;
                    FiscalCode.ErrorIcon = null;
                }
			}
		}
        #endregion

        #region Vat

        /// <summary>
        /// Enter with a non-blank VAT number asks the VAT service for company details.
        /// </summary>
        private void VatNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Check for ENTER key
                if (e.KeyChar == '\r')
                {
                    if (string.IsNullOrEmpty(VatNumber.Text.Trim()))
                        return;
                    GetCompanyDetails();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void VatNumber_InvalidValue(object sender, InvalidValueExceptionEventArgs e)
        {
            try
            {
                (e).ExceptionMode = ExceptionMode.Ignore;
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Outside Italy only the Italian-VAT error is cleared, so errors with other text stay; for
        /// Italian legal persons the check digit is tested again.
        /// </summary>
        private void VatNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (CountryXpo.Code != "ITA" && VatNumber.ErrorText == TelleRen.Properties.Resources.VatNumberIsInvalid)
                {
                    VatNumber.ErrorText = null;
					VatNumber.ErrorIcon = null;
                }
                if(PersonType == PersonTypes.LegalPerson && CountryXpo.Code == "ITA")
                {
                    if (!ValidateItalianVatNumber(VatNumber.Text))
                    {
                        VatNumber.ErrorText = TelleRen.Properties.Resources.VatNumberIsInvalid;
                        VatNumber.ErrorIcon = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Warning.png"));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }
		
        /// <summary>
        /// Needs a country and either a VAT number or quick-insert text; any exception during the
        /// lookup, including a service failure, shows the service-unavailable message.
        /// </summary>
        public void CheckButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.Country.EditValue != null && (!string.IsNullOrEmpty(VatNumber.Text.Trim()) || !string.IsNullOrEmpty(QuickInsert.Text.Trim())))
                    GetCompanyDetails();
                else
                {
                    Messages.ShowMessageExclamation(TelleRen.Properties.Resources.GeneralVatAndCountryRequired);
                    return;
                }

            }
            catch (Exception)
            {
                Messages.ShowMessageError(TelleRen.Properties.Resources.ErrorMessageServiceUnavailable);
            }
        }


        /// <summary>
        /// Checks the VAT code against contacts in UnitOfWork; a match on another contact cancels
        /// the event, marks the field and offers to use that contact through ExistingContactFound.
        /// </summary>
        private void ValidateVatNumber(CancelEventArgs e)
        {
            string vatNumber = VatNumber.Text;
            if (!string.IsNullOrEmpty(vatNumber))
            {
                Contacts contact = UnitOfWork.FindObject<Contacts>(CriteriaOperator.Parse("VatCode = ?", vatNumber));
                if (contact != null && contact.ContactId != this.ContactId)
                {
                    e.Cancel = true;
                    VatNumber.ErrorText = TelleRen.Properties.Resources.GeneralVarNumberAlreadyExists;
                    if (contact != null)
                    {
                        string msg = GetContactExistingNotificationMessage(contact);
                        DialogResult result = Messages.ShowCustomMessageQuestionYesNo(msg, TelleRen.Properties.Resources.GeneralUseExisting, TelleRen.Properties.Resources.GeneralAddAnother);
                        if (result == DialogResult.Yes)
                        {
                            if (ExistingContactFound != null)
                                ExistingContactFound(this, contact.ContactId, this.UnitOfWork);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Italian Company VAT number
		/// </summary>
		/// <param name="strVatNumber">Italian Company VAT number with or without "IT" </param>
		/// <returns></returns>
		public bool ValidateItalianVatNumber(string strVatNumber)
		{
            // A single dash passes here and is also left out of the duplicate search in
            // IsContactUnique.
            if (strVatNumber == "-")
                return true;

            //11 caratteri 
            if (strVatNumber == null) return false; //campo vuoto
			// Requires exactly 11 characters, each a digit.
			if (strVatNumber.Length != 11) return false; //lunghezza errata
			//se la partita Iva è completamente numerica si fa tutto
			int[] vatNumbersChars = new int[11];
			for (int i = 0; i < 11; i++)
			{
				if (!int.TryParse(strVatNumber[i].ToString(), out vatNumbersChars[i])) return false; // se un carattere non è numerico ritorna false
				//assegna il contenuto di ogni carattere ad un vettore di 11 caratteri
			}
			// Sum over the first ten digits: even positions count as they are, odd positions are
			// doubled and reduced by 9 when the double exceeds 9. Example 12345678903: even digits
			// 1+3+5+7+9 = 25, odd digits give 4+8+3+7+0 = 22, so s = 47 and the check digit is (10
			// - 7) % 10 = 3, equal to the last digit.
			int s = 0; //carattere check
			int n = 11; //numero caratteri della partita Iva
			for (int i = 0; i < n - 1; i++)
			{
				int c = vatNumbersChars[i]; //per ogni carattere compreso il primo utilizza il valore del vettore se la posizione e pari o dispari lo trasforma nel doppio se il doppio e maggiore di 9 lo riduce con il cambio di decina
				if (i % 2 == 0) s += c; //posizione pari
				else
				{
					if (c * 2 < 10) s += c * 2;
					else s += (c * 2) - 9;
				}
			}
			// The outer % 10 maps a sum ending in 0 to check digit 0 instead of 10.
			int checkDigit = (10 - s % 10) % 10; //fa i conti del check
			if (checkDigit != vatNumbersChars[n - 1]) return false; //se è diverso dal numero di poszione errore
			else return true;
		}
		#endregion Vat



		#region FiscalCode
		/// <summary>
		/// Validate the calculated check digit of the Italian fiscal code
		/// </summary>
		/// <param name="receivedFiscalCode"></param>
		/// <returns></returns>
		public bool ValidateFiscalCodeCheckDigit(string receivedFiscalCode)
		{
			// Asks PosFiscalCodeValidateCheckDigit through the unitOfWork field, where 1 means
			// valid. Any failure, including a result that is not an int or an unreachable
			// database, is logged to disk and treated as valid, so such a failure does not reject
			// the code.
			try
			{
				string validatingCommand = "EXEC PosFiscalCodeValidateCheckDigit @FiscalCodeWithCheckDigit = @fiscalCode";
				int result = (int)unitOfWork.ExecuteScalar(validatingCommand, new string[] { "fiscalCode" }, new object[] { receivedFiscalCode });
				if (result == 1)
					return true;
				else
					return false;
			}
			catch (Exception exc)
			{
				LogHandling.LogMessageToDisk(TelleRen.Properties.Resources.GeneralUnableToValidateFiscalCode + receivedFiscalCode + ": " + exc.Message);
				return true;
			}
		}
		/// <summary>
		/// from the fiscal code decode all the information on the birth of the person
		/// </summary>
		/// <param name="fiscalCode"></param>
		public void DecodeFiscalCode(string fiscalCode)
		{
			// Calls POSDecodeFiscalCode and fills only empty fields from its first row; the
			// fiscal-code field is always set to the given code, and QuickInsert is cleared even
			// when no row comes back.
			SqlCommand cmd = new SqlCommand("POSDecodeFiscalCode", new SqlConnection(ConnectionString));
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddWithValue("@FiscalCode", fiscalCode);
			DataTable dt = DatabaseOperations.SqlFillDataTable(cmd);
			if (dt.Rows.Count > 0)
			{
				string birthCity = dt.Rows[0]["BirthCity"].ToString();
				if (string.IsNullOrEmpty(BirthPlace.Text))
					BirthPlace.Text = birthCity;
				if (string.IsNullOrEmpty(City.Text))
				{
					// City drops the bracketed suffix: ROMA (RM) has the bracket at 5, so
					// Substring(0, 4) gives ROMA, losing the character before the bracket as well.
					// A bracket at index 0 keeps the whole text.
					if (birthCity.LastIndexOf('(') > 0)
					{
						string stringWithoutBrackets = birthCity.Substring(0, birthCity.LastIndexOf('(') - 1);
						City.Text = stringWithoutBrackets;
					}
					else
						City.Text = birthCity;
				}

				if (BirthDate.EditValue == null || string.IsNullOrEmpty(BirthDate.Text))
					BirthDate.EditValue = dt.Rows[0]["BirthDate"];
				if (string.IsNullOrEmpty(RegionCode.Text))
					RegionCode.Text = dt.Rows[0]["Region"].ToString();
				FiscalCode.Text = fiscalCode;
				string gender = dt.Rows[0]["Gender"].ToString();
                // Gender goes to whichever editor exists and is still empty; the radio group's
                // value is read as a string.
                if (RbGender != null && string.IsNullOrEmpty((string)RbGender.EditValue))
                    RbGender.EditValue = gender;
                else if (CbeGender != null && CbeGender.EditValue == null)
                    CbeGender.EditValue = gender;
			}
			// Clear QuickInsert
			QuickInsert.Text = "";
		}
		#endregion FiscalCode

		#region Fiscal Code calculation
		/// <summary>
		/// tries to calculate the fiscal code if all the data is present (name, gender, date of birth and place of birth)
		/// and assigns it to the corresponding textbox
		/// </summary>
		private void TryGenerateFiscalCode()
		{
			// Never overwrites a typed code; generation needs a fiscal-code editor, an empty value
			// and complete inputs. Errors are handled here so the calling handlers still go on to
			// ValidateCalculatedFiscalCode.
			try
			{
				if (FiscalCode != null && string.IsNullOrEmpty(FiscalCode.Text)
					&& CanGenerateFiscalCode())
					FiscalCode.Text = GetFiscalCode();
			}
			catch (Exception ex)
			{
				ErrorHandling.HandleException(ex);
			}
		}

		/// <summary>
		/// checks if all the needed data (name, surname, gender, date of birth and place of birth) is available
		/// so the system can generate the fiscal code for the person.
		/// </summary>
		/// <returns></returns>
		public bool CanGenerateFiscalCode()
		{
			// Needs both names, a gender from either editor, a birth date and a birth place; names
			// are not trimmed here, so whitespace counts as present.
			if (!string.IsNullOrEmpty(FirstName.Text)
				&& !string.IsNullOrEmpty(LastName.Text)
				&& ((RbGender != null && RbGender.EditValue != null) || (CbeGender != null && CbeGender.EditValue != null))
				&& BirthDate.EditValue != null 
				&& !string.IsNullOrEmpty(BirthPlace.Text))
				return true;
			
			return false;
		}
		public string GetFiscalCode()
		{
			// Sends trimmed names and birth place, the gender value as text and BirthDate.DateTime
			// to BOContactsGenerateFiscalCode; a result that is not a string, such as null,
			// becomes an empty string.
			SqlCommand cmd = new SqlCommand("BOContactsGenerateFiscalCode", new SqlConnection(ConnectionString));
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Parameters.AddWithValue("@FirstName", FirstName.Text.Trim());
			cmd.Parameters.AddWithValue("@LastName", LastName.Text.Trim());
            if (RbGender != null)
                cmd.Parameters.AddWithValue("@Gender", RbGender.EditValue.ToString());
            else if (CbeGender != null)
                cmd.Parameters.AddWithValue("@Gender", CbeGender.EditValue.ToString());
            else
                throw new Exception("Cannot generate Fiscal Code.Gender not set!");
			cmd.Parameters.AddWithValue("@BirthDate", BirthDate.DateTime);
			cmd.Parameters.AddWithValue("@BirthCity", BirthPlace.Text.Trim());

			object result = DatabaseOperations.SqlExecuteScalar(cmd);

			if (result is string)
			{
				return (string)result;
			}
			return "";
		}
		#endregion Fiscal Code calculation
		/// <summary>
		/// Get already defined contact to work on
		/// </summary>
		public Contacts GetAlreadyDefinedContact()
		{
			// Finds one matching contact other than the edited one: individuals by names plus
			// birth date or city, legal persons by names plus country, then by mobile and email.
			// Loyalty persons always get null.
			Contacts existingContact = null;
			if (PersonType == PersonTypes.IndividualPerson)
			{
				existingContact = UnitOfWork.FindObject<Contacts>(CriteriaOperator.Parse("IsLegalPerson = 0 AND FirstName = ? AND LastName = ? AND (BirthDate = ? OR City = ?) AND ContactId != ?",
					FirstName.Text.Trim(), LastName.Text.Trim(), BirthDate.EditValue, City.Text.Trim(), ContactId));
				return GetAlreadyExistingContactWithMailOrMobile(existingContact, 0);
			}
			else if (PersonType == PersonTypes.LegalPerson)
			{
				existingContact = UnitOfWork.FindObject<Contacts>(CriteriaOperator.Parse("IsLegalPerson = 1 AND FirstName = ? AND LastName = ? AND CountryId = ? AND ContactId != ?",
					FirstName.Text.Trim(), LastName.Text.Trim(), CountryXpo.CountryId, ContactId));
				return GetAlreadyExistingContactWithMailOrMobile(existingContact, 1);
			}
			return existingContact;
		}
		/// <summary>
		/// Tries mobile, then email, each only while nothing has been found and the value is not
		/// blank; isLegalPerson keeps the search within the same kind of contact.
		/// </summary>
		private RenviRen.Contacts GetAlreadyExistingContactWithMailOrMobile(Contacts existingContact, int isLegalPerson)
		{
			if (existingContact == null && !string.IsNullOrEmpty(Mobile.Text.Trim()))
			{
				existingContact = UnitOfWork.FindObject<Contacts>(CriteriaOperator.Parse("IsLegalPerson = ? AND Mobile = ? AND ContactId != ?",
					isLegalPerson, Mobile.Text.Trim(), ContactId));
			}
			if (existingContact == null && !string.IsNullOrEmpty(Email.Text.Trim()))
			{
				existingContact = UnitOfWork.FindObject<Contacts>(CriteriaOperator.Parse("IsLegalPerson = ? AND Email = ? AND ContactId != ?",
					isLegalPerson, Email.Text.Trim(), ContactId));
			}

			return existingContact;
		}

		/// <summary>
		/// Same layout as the duplicate-row message but built from a Contacts object; the first
		/// name is always included and the country's Name is read from CountryId.
		/// </summary>
		public string GetContactExistingNotificationMessage(Contacts contact)
		{
			string message = TelleRen.Properties.Resources.GeneralSimilarInformationAlreadyExists;
			message += " \n";
			message += contact.FirstName + " ";
			if (!string.IsNullOrEmpty(contact.LastName))
				message += contact.LastName + ", ";
			if (!string.IsNullOrEmpty(contact.FiscalCode))
				message += contact.FiscalCode + "\n";
			if (!string.IsNullOrEmpty(contact.StreetName))
				message += contact.StreetName + ", ";
			if (!string.IsNullOrEmpty(contact.StreetNumber))
				message += contact.StreetNumber + ", ";
			if (!string.IsNullOrEmpty(contact.PostalCode))
				message += contact.PostalCode + ", ";
			if (!string.IsNullOrEmpty(contact.City))
				message += contact.City + ", ";
			if (!string.IsNullOrEmpty(contact.RegionCode))
				message += contact.RegionCode + ", ";
			if (!string.IsNullOrEmpty(contact.CountryId.Name))
				message += contact.CountryId.Name + "\n";
			message += TelleRen.Properties.Resources.GeneralMergingContacts;
			return message;
		}


		/// <summary>
		/// Gets the company details from the VAT service and fills the address fields with them
		/// </summary>
		private void GetCompanyDetails()
		{
			// checkVatApprox takes the country ISO2 code and VAT number by reference and returns
			// validity, address and match flags through out parameters into tempRes.
			checkVatApproxResponse tempRes = new checkVatApproxResponse();
			tempRes.countryCode = CountryXpo.CodeISO2;
            // A country without an ISO2 code stops the lookup with a message.
            if (tempRes.countryCode == null)
            {
                Messages.ShowMessageInfo(TelleRen.Properties.Resources.GeneralCountryHasInvalidISO2);
                return;
            }
			// VAT number from its own field, or from quick insert when that is blank.
			tempRes.vatNumber = string.IsNullOrEmpty(VatNumber.Text.Trim()) ? QuickInsert.Text.Trim() : VatNumber.Text.Trim();

			string callerCountryCode = "IT";
			string callerVatNumber = "00000000000";

			WsCheckVatClient.checkVatApprox(ref tempRes.countryCode, ref tempRes.vatNumber, ref tempRes.traderName, ref tempRes.traderCompanyType, ref tempRes.traderStreet, ref tempRes.traderPostcode, ref tempRes.traderCity, callerCountryCode, callerVatNumber, out tempRes.valid, out tempRes.traderAddress, out tempRes.traderNameMatch, out tempRes.traderCompanyTypeMatch, out tempRes.traderStreetMatch, out tempRes.traderPostcodeMatch,out tempRes.traderCityMatch, out tempRes.requestIdentifier);
			// Only a valid answer the operator accepts changes the form: the address fields are
			// cleared first so no old address mixes with the new one, and the trader name goes
			// into FirstName.
			if (tempRes.valid)
			{
				if (Messages.ShowMessageQuestionOKCancel(string.Format(TelleRen.Properties.Resources.GeneralVatNumberIsValidUseInformation, tempRes.traderName, Environment.NewLine, tempRes.traderAddress)) == DialogResult.OK)
				{
					//set every address data to nothing so that is should be overwritten with data from VIES
					StreetName.Text = null;
					StreetNumber.Text = null;
					PostalCode.Text = null;
					RegionCode.Text = null;
					City.Text = null;
					FirstName.Text = tempRes.traderName;

					/*
					 * The VIES SERVICE is often not giving us the addresses in their proper columns (some addres line are imported 
					 * in traderCity instead of proper City column). The following code will try to extract the address from
					 * both traderCity and traderAddress and will split the data in their coresponding fields
					 */
					if (!string.IsNullOrEmpty(tempRes.traderCity))
					{
                        // RegionCode stays empty on this path because it was cleared above.
                        City.Text = tempRes.traderCity;
                        StreetName.Text = tempRes.traderStreet;
						PostalCode.Text = tempRes.traderPostcode;
						//RegionCode and Country are taken from the Vat numbers field
					}
					else if (!string.IsNullOrEmpty(tempRes.traderAddress))
					{
						//trying to match the address in one expected format, if there is no match we try another one 
						//before switching back to initial format (if there is no match in any of the formats we just show whatever we get from service)
						string pattern = @"^(?<StreetName>(\w+\s)+)(?<StreetNumber>[\d\W]+)\s?(\w)*\n(?<PostalCode>\d+)\s(?<City>(\w+\s)+)(?<Region>\w{2})$";
						// Example for the first pattern: VIA ROMA 10, a line break, then 00100
						// ROMA RM gives StreetName VIA ROMA, StreetNumber 10, PostalCode 00100,
						// City ROMA and Region RM, with street name and city keeping a trailing
						// space. The second pattern takes the whole first line as the street and
						// has no number group.
						Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
						Match match = regex.Match(tempRes.traderAddress);
						if (!match.Success)
						{
							pattern = @"^(?<StreetName>.*)\n(?<PostalCode>\d+)\s(?<City>(\w+\s)+)(?<Region>\w{2})$";
							regex = new Regex(pattern, RegexOptions.IgnoreCase);
							match = regex.Match(tempRes.traderAddress);
						}

						if (match.Success)
						{
							StreetName.Text = match.Groups["StreetName"].Value;
							// StreetNumber exists only in the first pattern, so after a
							// second-pattern match the field stays cleared.
							if (match.Groups["StreetNumber"].Success)
								StreetNumber.Text = match.Groups["StreetNumber"].Value;
							PostalCode.Text = match.Groups["PostalCode"].Value;
							RegionCode.Text = match.Groups["Region"].Value;
							City.Text = match.Groups["City"].Value;
						}
						else
						{
							// No pattern matched: the raw address goes into StreetName.
							StreetName.Text = tempRes.traderAddress;
						}
					}
				}
			}
			else
				Messages.ShowMessageExclamation(TelleRen.Properties.Resources.GeneralVatNumberIsNotValid);
		}
		#region Helpers
        /// <summary>
        /// Check if the contact already has is unique in the database
        /// </summary>
        /// <param name="localConnection"></param>
        /// <returns>True if unique</returns>
        public bool IsContactUnique(SqlConnection localConnection)
        {
            // Runs PosContactValidateDuplicates with the form values; any returned row is a
            // duplicate and the rows stay in ExistingContactTable for messages and merging. On an
            // exception it logs, sets the table to null and returns false, which ValidateData
            // reads as an unreachable database.
            try
            {
				SqlCommand cmd =  new SqlCommand("[PosContactValidateDuplicates]", localConnection);
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = Defaults.StoreId;
				cmd.Parameters.Add("@CashRegister", SqlDbType.Int).Value = Defaults.CashRegister;
				cmd.Parameters.Add("@IsLegalPerson", SqlDbType.Bit).Value = (PersonType == PersonTypes.LegalPerson ? 1 : 0);
				// VAT is sent only for legal persons and not for a dash; otherwise @VatCode is
				// left out.
				if (PersonType == PersonTypes.LegalPerson && VatNumber.Text != "-")
					cmd.Parameters.Add("@VatCode", SqlDbType.NVarChar, 500).Value = VatNumber.Text;
				cmd.Parameters.Add("@FiscalCode", SqlDbType.NVarChar, 500).Value = FiscalCode.Text;
				// CountryId comes from the Countries object or the raw key, whichever the lookup
				// holds.
				if (Country.EditValue is Countries)
					cmd.Parameters.Add("@CountryId", SqlDbType.Int).Value = ((Countries)Country.EditValue).CountryId;
				else
					cmd.Parameters.Add("@CountryId", SqlDbType.Int).Value = Country.EditValue;
                // The card parameter is added only when the card editor exists.
                if (Card != null)
					cmd.Parameters.Add("@CardBarcode", SqlDbType.NVarChar, 50).Value = Card.Text;
				cmd.Parameters.Add("@Email", SqlDbType.NVarChar, 500).Value = Email.Text;
				cmd.Parameters.Add("@Mobile", SqlDbType.NVarChar, 500).Value = Mobile.EditValue;
				cmd.Parameters.Add("@ContactId", SqlDbType.UniqueIdentifier).Value = ContactId;

                ExistingContactTable = DatabaseOperations.SqlFillDataTable(cmd);
                if (ExistingContactTable.Rows.Count == 0)
                    return true;
				return false;
            }
            catch (Exception ex)
            {
				ErrorHandling.WriteExceptionToDisk(ex);
				ExistingContactTable = null;
				return false;
            }
        }

		private bool ValidateEmail()
        {
			string eMailPatternConstraint =  @"(\w|[\.\-])+@(\w|[\-]+\.)*(\w|[\-]){2,63}\.[a-zA-Z]{2,4}";
			if (this.Email != null && string.IsNullOrEmpty(this.Email.Text))
				return true;
			if (!Regex.IsMatch(this.Email.Text, eMailPatternConstraint))
			{
				return false;
			}
			return true;
		}
		#endregion Helpers
		#region Duplicate contacts finding
		/// <summary>
		/// Hooks the duplicate lookup to leaving the watched fields and marks them dirty on key
		/// presses; last name and birth date are watched only for individuals.
		/// </summary>
		private void InitSearchForAlreadyExistingContacts()
		{
            if (PersonType == PersonTypes.IndividualPerson)
            {
                LastName.Validating += new CancelEventHandler(LastName_Validating);
                BirthDate.Validating += new CancelEventHandler(BirthDate_Validating);
            }
            FirstName.Validating += new CancelEventHandler(FirstName_Validating);
			City.Validating += new CancelEventHandler(City_Validating);
			Mobile.Validating += new CancelEventHandler(Mobile_Validating);
			Email.Validating += new CancelEventHandler(Email_Validating);

            if (PersonType == PersonTypes.IndividualPerson)
            {
                LastName.KeyPress += new KeyPressEventHandler(SetDirtyOnKeyPress);
                BirthDate.KeyPress += new KeyPressEventHandler(SetDirtyOnKeyPress);
            }
            FirstName.KeyPress += new KeyPressEventHandler(SetDirtyOnKeyPress);
			City.KeyPress += new KeyPressEventHandler(SetDirtyOnKeyPress);
			Mobile.KeyPress += new KeyPressEventHandler(SetDirtyOnKeyPress);
			Email.KeyPress += new KeyPressEventHandler(SetDirtyOnKeyPress);
		}
		private void SetDirtyOnKeyPress(object sender, KeyPressEventArgs e)
		{
			// Tab is excluded so tabbing through a field does not mark it changed.
			if (e.KeyChar != '\t')
				isDirty = true;
		}
		/// <summary>
		/// This and the other Validating handlers below only refresh the duplicates hint and
		/// swallow any exception, so a lookup error does not cancel leaving the field.
		/// </summary>
		private void Mobile_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				SetExistingContactsVisibility();
			}
			catch
			{
			}
		}
		private void Email_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				SetExistingContactsVisibility();
			}
			catch
			{
			}
		}
		private void City_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				SetExistingContactsVisibility();
			}
			catch
			{
			}
		}
		private void BirthDate_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				SetExistingContactsVisibility();
			}
			catch
			{
			}
		}
		private void LastName_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				SetExistingContactsVisibility();
			}
			catch
			{
			}
		}
		private void FirstName_Validating(object sender, CancelEventArgs e)
		{
			try
			{
				SetExistingContactsVisibility();
			}
			catch
			{
			}
		}
		/// <summary>
		/// With no typed changes the hint is hidden; otherwise the contacts are queried again.
		/// </summary>
		private void SetExistingContactsVisibility()
		{
			if (isDirty)
				RetrieveExistingContacts();
			else
				lciExistingContacts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}
		/// <summary>
		/// Re-runs the query and lists each match; on OK the selected line goes to
		/// SelectedExistingContact, the dirty flag is reset and the hint hidden.
		/// </summary>
		private void AlreadyExistingContacts_Click(object sender, EventArgs e)
		{
			XPCollection<Contacts> alreadyExistingContacts = GetExistingContacts();
			if (alreadyExistingContacts.Count > 0)
			{
				AlreadyExistingContactsDisplayForm ed = new AlreadyExistingContactsDisplayForm();
				foreach (Contacts contact in alreadyExistingContacts)
				{
					ed.ExistingContactsListBox.Items.Add(GetFormattedContactString(contact));
				}
				DialogResult dialogResult = ed.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					string selectedValue = ed.ExistingContactsListBox.SelectedValue as string;
					if (this.SelectedExistingContact != null)
						SelectedExistingContact(this, selectedValue);
					isDirty = false;
					this.lciExistingContacts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
			}
		}
		/// <summary>
		/// Hides first so the hint disappears when the new query finds nothing; otherwise shows it
		/// with the match count.
		/// </summary>
		private void RetrieveExistingContacts()
		{
			lciExistingContacts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			XPCollection<Contacts> alreadyExistingContacts = GetExistingContacts();
			if (alreadyExistingContacts != null && alreadyExistingContacts.Count > 0)
			{
				lciExistingContacts.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				AlreadyExistingContacts.Text = String.Format(TelleRen.Properties.Resources.GeneralFoundAlreadyExistingContacts, alreadyExistingContacts.Count);
				AlreadyExistingContacts.Image = Image.FromStream(typeof(BaseEdit).Assembly.GetManifestResourceStream(@"DevExpress.XtraEditors.Images.Warning.png"));
			}
		}
		/// <summary>
		/// Builds an XPO criteria string whose positional parameters are added in the same order as
		/// the ? marks; 1=0 seeds the OR group so each optional clause can start with OR. Editing
		/// an individual with only a mobile gives 1=1 AND ContactId != ? AND IsLegalPerson = 0 AND
		/// (1=0 OR Mobile = ? OR FirstName = ? AND LastName = ? AND (BirthDate = ? OR City = ?)),
		/// where AND binds tighter than OR.
		/// </summary>
		private XPCollection<Contacts> GetExistingContacts()
		{
			int isLegalPerson = (PersonType == PersonTypes.LegalPerson ? 1 : 0);
			string statement = "1=1";
			List<object> parameters = new List<object>();

			if (ContactId != null)
			{
				statement += " AND ContactId != ?";
				parameters.Add(ContactId.Value);
			}

			statement += string.Format(" AND IsLegalPerson = {0}", isLegalPerson);
			statement += " AND (1=0";
			if (!string.IsNullOrEmpty(Mobile.Text.Trim()))
			{
				statement += " OR Mobile = ?";
				parameters.Add(Mobile.Text.Trim());
			}
			if (!string.IsNullOrEmpty(Email.Text))
			{
				statement += " OR Email = ?";
				parameters.Add(Email.Text.Trim());
			}
			if (PersonType == PersonTypes.LegalPerson)
			{
				statement += " OR FirstName = ?";
				parameters.Add(FirstName.Text.Trim());
			}
			else
			{
				statement += " OR FirstName = ? AND LastName = ? AND (BirthDate = ? OR City = ?)";
				parameters.Add(FirstName.Text.Trim());
				parameters.Add(LastName.Text.Trim());
				// The birth date is passed as yyyyMMdd text.
				parameters.Add(BirthDate.DateTime.ToString("yyyyMMdd"));
				parameters.Add(City.Text.Trim());
			}
			statement += ")";

			return new XPCollection<Contacts>(UnitOfWork, CriteriaOperator.Parse(statement, parameters.ToArray()));
		}
		/// <summary>
		/// Layout Last First, City, Mobile, Email, then the contact id in angle brackets, skipping
		/// empty parts.
		/// </summary>
		private string GetFormattedContactString(Contacts contact)
		{
			string contactString = contact.LastName + " " + contact.FirstName;
			if (!string.IsNullOrEmpty(contact.City))
				contactString += ", " + contact.City;
			if (!string.IsNullOrEmpty(contact.Mobile))
				contactString += ", " + contact.Mobile;
			if (!string.IsNullOrEmpty(contact.Email))
                contactString += ", " + contact.Email;
            contactString += ", <" + contact.ContactId.ToString() + ">";
			return contactString;
		} 
		#endregion Duplicate contacts finding
	}
}
