/*
 * Carries a person's and a company's contact and privacy details and repackages them as a list
 * holding a single row. PrivacyInformations is a plain set of string properties. PrivacyReportData
 * copies them, stamps the current date and adds itself to its own ArrayList, so it can be passed
 * to code that expects a collection of records.
 */
using System;
using System.Collections;

namespace TelleRen
{
    public class PrivacyInformations
    {
        public string companyNameAndAdress { get; set; }
        public string companyName { get; set; }
        public string companyOwnerName { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string birthDate { get; set; }
        public string gender { get; set; }
        public string streetName { get; set; }
        public string streetNo { get; set; }
        public string postalCode { get; set; }
        public string city { get; set; }
        public string mobile { get; set; }
        public string tel { get; set; }
        public string email { get; set; }
        public string region { get; set; }
        public string locationAndDate { get; set; }

    }

    public class PrivacyReportData : ArrayList
    {

        public string companyNameAndAdress { get; set; }
        public string companyName { get; set; }
        public string companyOwnerName { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string birthDate { get; set; }
        public string gender { get; set; }
        public string streetName { get; set; }
        public string streetNumber { get; set; }
        public string postalCode { get; set; }
        public string city { get; set; }
        public string region { get; set; }
        public string mobile { get; set; }
        public string tel { get; set; }
        public string email { get; set; }
        public string createTime { get; set; }
        public string locationAndDate { get; set; }

        /// <summary>
        /// Copies each field from privacyInfo; a null privacyInfo throws at the first property
        /// read.
        /// </summary>
        public PrivacyReportData(PrivacyInformations privacyInfo)
        {
            this.companyNameAndAdress = privacyInfo.companyNameAndAdress;
            this.companyName = privacyInfo.companyName;
            this.companyOwnerName = privacyInfo.companyOwnerName;
            this.locationAndDate = privacyInfo.locationAndDate;
            this.firstName = privacyInfo.firstName;
            this.lastName = privacyInfo.lastName;
            this.birthDate = privacyInfo.birthDate;
            this.streetName = privacyInfo.streetName;
            this.gender = privacyInfo.gender;
            // The one renamed field in the copy: streetNo becomes streetNumber.
            this.streetNumber = privacyInfo.streetNo;
            this.postalCode = privacyInfo.postalCode;
            this.city = privacyInfo.city;
            this.region = privacyInfo.region;
            this.mobile = privacyInfo.mobile;
            this.email = privacyInfo.email;
            this.tel = privacyInfo.tel;
            // Formatted as dd.MM.yyyy from the local clock, with dots and no time part.
            this.createTime = String.Format("{0:dd.MM.yyyy}",DateTime.Now) ;
            // Adding itself makes Count 1 and this[0] the same object; each construction adds
            // exactly one entry.
            this.Add(this);
        }
    }
}
