using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace PromoEngine.PaybackPOSWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.payback.net/lmsglobal/ws/v1/extint/types")]
    public class EnrollMemberRequest : AuthorisedRequest {
        
        private string cardNumberField;
        
        private string referralCodeField;
        
        private MemberMasterInfoType masterInfoField;
        
        private MemberPostalAddressType postalAddressField;
        
        private MemberContactType contactInfoField;
        
        private EntitlementConsentType[] entitlementConsentListItemField;
        
        private ContentSubscriptionType[] contentSubscriptionListItemField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CardNumber {
            get {
                return this.cardNumberField;
            }
            set {
                this.cardNumberField = value;
                this.RaisePropertyChanged("CardNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReferralCode {
            get {
                return this.referralCodeField;
            }
            set {
                this.referralCodeField = value;
                this.RaisePropertyChanged("ReferralCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public MemberMasterInfoType MasterInfo {
            get {
                return this.masterInfoField;
            }
            set {
                this.masterInfoField = value;
                this.RaisePropertyChanged("MasterInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public MemberPostalAddressType PostalAddress {
            get {
                return this.postalAddressField;
            }
            set {
                this.postalAddressField = value;
                this.RaisePropertyChanged("PostalAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MemberContactType ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
                this.RaisePropertyChanged("ContactInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("EntitlementConsentListItem", Order=5)]
        public EntitlementConsentType[] EntitlementConsentListItem {
            get {
                return this.entitlementConsentListItemField;
            }
            set {
                this.entitlementConsentListItemField = value;
                this.RaisePropertyChanged("EntitlementConsentListItem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContentSubscriptionListItem", Order=6)]
        public ContentSubscriptionType[] ContentSubscriptionListItem {
            get {
                return this.contentSubscriptionListItemField;
            }
            set {
                this.contentSubscriptionListItemField = value;
                this.RaisePropertyChanged("ContentSubscriptionListItem");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payback.net/lmsglobal/xsd/v1/types")]
    public class MemberMasterInfoType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string salutationField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private System.DateTime dateOfBirthField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string Salutation {
            get {
                return this.salutationField;
            }
            set {
                this.salutationField = value;
                this.RaisePropertyChanged("Salutation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
                this.RaisePropertyChanged("FirstName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
                this.RaisePropertyChanged("LastName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=3)]
        public System.DateTime DateOfBirth {
            get {
                return this.dateOfBirthField;
            }
            set {
                this.dateOfBirthField = value;
                this.RaisePropertyChanged("DateOfBirth");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4161.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.payback.net/lmsglobal/xsd/v1/types")]
    public class ExternalCodeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string externalCodeNumberField;
        
        private ExternalCodeTypeType externalCodeType1Field;
        
        private string externalCodeUsageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ExternalCodeNumber {
            get {
                return this.externalCodeNumberField;
            }
            set {
                this.externalCodeNumberField = value;
                this.RaisePropertyChanged("ExternalCodeNumber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalCodeType", Order=1)]
        public ExternalCodeTypeType ExternalCodeType1 {
            get {
                return this.externalCodeType1Field;
            }
            set {
                this.externalCodeType1Field = value;
                this.RaisePropertyChanged("ExternalCodeType1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string ExternalCodeUsage {
            get {
                return this.externalCodeUsageField;
            }
            set {
                this.externalCodeUsageField = value;
                this.RaisePropertyChanged("ExternalCodeUsage");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
