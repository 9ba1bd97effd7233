/*
 * Maps a license row for one store and cash register, holding a token, database level,
 * environment, connection string and notes, and layers non-persistent settings on top of it. Those
 * settings are not columns of Licenses. Each getter looks up a StoreSetup row that matches this
 * license's StoreId and CashRegister, a parameter name and an optional attribute. Each setter
 * creates or updates such a row in the same Session. Boolean settings are stored as "True" or
 * "False" text and parsed back on read. The private backing fields only hold what the last setter
 * call returned, and reads never consult them.
 */
using System;
using System.Linq;
using DevExpress.Xpo;

namespace RenviRen
{
    public class Licenses : XPLiteObject
    {
        int fLicenseId;
        Stores fStoreId;
        byte fCashRegister;
        string fToken;
        string fDBLevel;
        string fEnvironment;
        string fLocalConnectionString;
        string fNotes;
        string printerManufacturer;
        string printerEthernetIP;
        string printerUserName;
        string printerPassword;
        bool pos1_IsPaymentTypeEnabled;
        bool pos2_IsPaymentTypeEnabled;
        string pos1_TerminalId;
        string pos2_TerminalId;
        string pos1_EthernetIP;
        string pos2_EthernetIP;
        string pos1_EthernetPort;
        string pos2_EthernetPort;
        string requestOpenDayCash;
        string openDayCashDefaultValue;
        string labelPrinterName;
        bool enableOpenDay;

        public Licenses(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int LicenseId
        {
            get { return fLicenseId; }
            set { SetPropertyValue(nameof(LicenseId), ref fLicenseId, value); }
        }
        [Association("LicensesReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue(nameof(StoreId), ref fStoreId, value); }
        }
        public byte CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue(nameof(CashRegister), ref fCashRegister, value); }
        }
        [Size(450)]
        public string Token
        {
            get { return fToken; }
            set { SetPropertyValue(nameof(Token), ref fToken, value); }
        }
        [Size(10)]
        public string DBLevel
        {
            get { return fDBLevel; }
            set { SetPropertyValue(nameof(DBLevel), ref fDBLevel, value); }
        }
        [Size(100)]
        public string Environment
        {
            get { return fEnvironment; }
            set { SetPropertyValue(nameof(Environment), ref fEnvironment, value); }
        }
        [Size(1000)]
        public string LocalConnectionString
        {
            get { return fLocalConnectionString; }
            set { SetPropertyValue(nameof(LocalConnectionString), ref fLocalConnectionString, value); }
        }
        /// <summary>
        /// Asks for the largest possible column size, so notes are not cut to a fixed length.
        /// </summary>
        [Size(int.MaxValue)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue(nameof(Notes), ref fNotes, value); }
        }

        /// <summary>
        /// Each read builds a fresh collection over every StoreSetup object the session can load,
        /// with no criteria. Filtering for this license happens afterwards, in memory, in
        /// GetStoreSetupObject.
        /// </summary>
        public XPCollection<StoreSetup> StoreSetupCollection
        {
            get { return new XPCollection<StoreSetup>(Session); }
        }

        /// <summary>
        /// Returns null when no matching StoreSetup row exists. The string settings pass that null
        /// straight to callers, and the boolean settings turn it into false.
        /// </summary>
        string GetStoreSetupParameterValue(string parameterName, string parameterAttribute = null)
        {
            return GetStoreSetupObject(parameterName, parameterAttribute)?.ParameterValue;
        }
        /// <summary>
        /// A row matches on parameter name, this license's StoreId and CashRegister, and either the
        /// requested attribute or a null attribute, so a row with a null attribute can answer for
        /// any attribute. FirstOrDefault returns whichever match comes first, or null if none does.
        /// </summary>
        StoreSetup GetStoreSetupObject(string parameterName, string parameterAttribute = null)
        {
            return StoreSetupCollection.Where(xp =>
            xp.ParameterName == parameterName &&
            xp.StoreId == this.StoreId &&
            xp.CashRegister == this.CashRegister &&
            (xp.ParameterAttribute == parameterAttribute || xp.ParameterAttribute == null)
            ).FirstOrDefault();
        }
        /// <summary>
        /// Writes one setting and returns the value the caller passed in. The lookup runs before
        /// validation, so an existing row is reused and overwritten, including one that matched
        /// through a null attribute.
        /// </summary>
        string SetStoreSetupParameterValue(string parameterName, string parameterAttribute, string parameterValue, string parameterDescription)
        {
            var setting = GetStoreSetupObject(parameterName, parameterAttribute);

            // Null, empty or whitespace input leaves the stored setting untouched and is handed
            // back unchanged, so a setter cannot clear a value this way.
            if (String.IsNullOrWhiteSpace(parameterValue))
                return parameterValue;

            // Only PrinterManufacturer is checked here. An unrecognized manufacturer throws before
            // any row is created or changed.
            if (parameterName == "PrinterManufacturer" && !IsPrinterManufacturerValueValid(parameterName, parameterValue))
            {
                parameterValue = "";
                throw new Exception($@"Parameter {parameterName} is invalid and cannot be imported!");
            }

            // A new row is stamped with this license's store and register, so later lookups
            // through GetStoreSetupObject find it.
            if (setting == null)
            {
                setting = new StoreSetup(this.Session) { StoreId = this.StoreId, CashRegister = this.CashRegister };
                this.StoreSetupCollection.Add(setting);
            }
            // Name and attribute are written even on an existing row, so a row found through a
            // null attribute ends up carrying the requested attribute. The default value is set
            // equal to the new value, and the row is flagged as a system setting.
            setting.ParameterName = parameterName;
            setting.ParameterAttribute = parameterAttribute;
            setting.ParameterDescription = parameterDescription;
            setting.ParameterDefaultValue = parameterValue;
            setting.ParameterValue = parameterValue;
            setting.IsSystemSetting = true;
            return parameterValue;
        }

        /// <summary>
        /// Compares the upper-cased value against eleven accepted names. For example, "Epson
        /// Intelligent" becomes "EPSON INTELLIGENT" and passes, while any text not in the list
        /// returns false.
        /// </summary>
        bool IsPrinterManufacturerValueValid(string parameterName, string parameterValue)
        {
            switch(parameterValue.ToUpper())
            {
                case "ACTIVA ROYAL":
                    return true;
                case "CUSTOM(XON/XOFF)":
                    return true;
                case "CUSTOM RT SERVER":
                    return true;
                case "EPSON INTELLIGENT":
                    return true;
                case "RCH":
                    return true;
                case "DITRON":
                    return true;
                case "OLIVETTI":
                    return true;
                case "GENERIC OPOS FISCAL":
                    return true;
                case "DATECS":
                    return true;
                case "CUSTOM INTELLIGENT":
                    return true;
                case "AXXON":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Accepts "PD" in any case, or any text whose upper-cased form starts with X. For example,
        /// "x100" gives true, while "0" or "100" gives false.
        /// </summary>
        bool IsOpenDayCashDefaultValueValid(string parameterName, string parameterValue)
        {
            if (parameterValue.ToUpper() == "PD" || parameterValue.ToUpper().StartsWith("X"))
                return true;
            else
                return false;
        }


        /// <summary>
        /// Stored under the name PrinterManufacturer with no attribute. Assigning it runs the
        /// manufacturer check, so an unlisted name throws.
        /// </summary>
        [NonPersistent]
        public string PrinterManufacturer { get => GetStoreSetupParameterValue("PrinterManufacturer"); set => printerManufacturer = SetStoreSetupParameterValue("PrinterManufacturer", null, value, "Fiscal Printer Manufacturer"); }
        [NonPersistent]
        public string PrinterEthernetIP { get => GetStoreSetupParameterValue("PrinterEthernetIP"); set => printerEthernetIP = SetStoreSetupParameterValue("PrinterEthernetIP", null, value, "The IP Address of the fiscal printer."); }

        [NonPersistent]
        public string PrinterUserName { get => GetStoreSetupParameterValue("PrinterUserName"); set => printerUserName = SetStoreSetupParameterValue("PrinterUserName", null, value, "Username used for web requests"); }

        [NonPersistent]
        public string PrinterPassword { get => GetStoreSetupParameterValue("PrinterPassword"); set => printerPassword = SetStoreSetupParameterValue("PrinterPassword", null, value, "Passwrod used for web requests"); }

        /// <summary>
        /// An absent or unparsable value reads as false, because bool.TryParse leaves result false
        /// when it fails. Setting false still writes a row, since "False" is not whitespace.
        /// </summary>
        [NonPersistent]
        public bool POS1_IsPaymentTypeEnabled
        {
            get
            {
                // The payment-type flags use IsPaymentTypeEnabled as the parameter name and the
                // terminal key as the attribute, the reverse of the terminal id, IP and port
                // settings below.
                bool.TryParse(GetStoreSetupParameterValue("IsPaymentTypeEnabled", "POSTerminal1"), out bool result);
                return result;
            }
            set
            {
                pos1_IsPaymentTypeEnabled = value;
                SetStoreSetupParameterValue("IsPaymentTypeEnabled", "POSTerminal1", value.ToString(), "Payment Terminal Ingienico TerminalIDs");
            }
        }

        [NonPersistent]
        public bool POS2_IsPaymentTypeEnabled
        {
            get
            {
                bool.TryParse(GetStoreSetupParameterValue("IsPaymentTypeEnabled", "POSTerminal2"), out bool result);
                return result;
            }
            set
            {
                pos2_IsPaymentTypeEnabled = value;
                SetStoreSetupParameterValue("IsPaymentTypeEnabled", "POSTerminal2", value.ToString(), "Payment Terminal Ingienico TerminalIDs");
            }
        }
        /// <summary>
        /// Here the terminal key is the parameter name and TerminalId is the attribute, so the
        /// values for terminal 1 and terminal 2 sit in rows named POSTerminal1 and POSTerminal2.
        /// </summary>
        [NonPersistent]
        public string POS1_TerminalId { get => GetStoreSetupParameterValue("POSTerminal1", "TerminalId"); set => pos1_TerminalId = SetStoreSetupParameterValue("POSTerminal1", "TerminalId", value, "Payment Terminal Ingienico TerminalIDs"); }
        [NonPersistent]
        public string POS2_TerminalId { get => GetStoreSetupParameterValue("POSTerminal2", "TerminalId"); set => pos2_TerminalId = SetStoreSetupParameterValue("POSTerminal2", "TerminalId", value, "Payment Terminal Ingienico TerminalIDs"); }

        [NonPersistent]
        public string POS1_EthernetIP { get => GetStoreSetupParameterValue("POSTerminal1", "EthernetIP"); set => pos1_EthernetIP = SetStoreSetupParameterValue("POSTerminal1", "EthernetIP", value, "Payment Terminal Ingienico IP Address for Amount Exchange"); }

        [NonPersistent]
        public string POS2_EthernetIP { get => GetStoreSetupParameterValue("POSTerminal2", "EthernetIP"); set => pos2_EthernetIP = SetStoreSetupParameterValue("POSTerminal2", "EthernetIP", value, "Payment Terminal Ingienico IP Address for Amount Exchange"); }
        [NonPersistent]
        public string POS1_EthernetPort { get => GetStoreSetupParameterValue("POSTerminal1", "EthernetPort"); set => pos1_EthernetPort = SetStoreSetupParameterValue("POSTerminal1", "EthernetPort", value, "Payment Terminal Ingienico Port for Amount Exchange"); }

        [NonPersistent]
        public string POS2_EthernetPort { get => GetStoreSetupParameterValue("POSTerminal2", "EthernetPort"); set => pos2_EthernetPort = SetStoreSetupParameterValue("POSTerminal2", "EthernetPort", value, "Payment Terminal Ingienico Port for Amount Exchange"); }

        /// <summary>
        /// Held as free text, and the setter places no limit on which values it accepts.
        /// </summary>
        [NonPersistent]
        public string RequestOpenDayCash { get => GetStoreSetupParameterValue("RequestOpenDayCash"); set => requestOpenDayCash = SetStoreSetupParameterValue("RequestOpenDayCash", null, value, "Specifies if the operator must insert the OpenDayCash amount when a new fiscal day is started"); }
        /// <summary>
        /// The setter does not run IsOpenDayCashDefaultValueValid, so any non-blank text is stored.
        /// </summary>
        [NonPersistent]
        public string OpenDayCashDefaultValue { get => GetStoreSetupParameterValue("OpenDayCashDefaultValue"); set => openDayCashDefaultValue = SetStoreSetupParameterValue("OpenDayCashDefaultValue", null, value, "Specifies the default value for the Open Day Cash. Posible values: 0/PD(Previous Day)/xVal(where val = the value that will be used in default.Ex: 100)"); }
        [NonPersistent]
        public string LabelPrinterName { get => GetStoreSetupParameterValue("LabelPrinterName"); set => labelPrinterName = SetStoreSetupParameterValue("LabelPrinterName", null, value, "Specifies the printer name used to print labels.Default value string empty"); }
        /// <summary>
        /// Reads and writes the EnableOpenDay row as "True" or "False" text, and a missing row
        /// reads as false.
        /// </summary>
        [NonPersistent]
        public bool EnableOpenDay
        {
            get
            {
                bool.TryParse(GetStoreSetupParameterValue("EnableOpenDay"), out bool result);
                return result;
            }
            set
            {
                enableOpenDay = value;
                SetStoreSetupParameterValue("EnableOpenDay", null, value.ToString(), "Specifies if the Open Day is enabled in Licences form");
            }
        }

    }
}
