/*
 * Flattens an EnrollRequest into display-ready string fields, with gender and consent choices
 * written as "X" tick marks. The object stores itself as the only element of its own list, so it
 * can be passed where a collection of rows is expected.
 */
using System;
using System.Collections;

namespace PromoEngine
{
    public class EnrollReportData : ArrayList
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string birthDate { get; set; }
        public string M { get; set; }
        public string F { get; set; }
        public string streetName { get; set; }
        public string streetNumber { get; set; }
        public string postalCode { get; set; }
        public string city { get; set; }
        public string region { get; set; }
        public string mobile { get; set; }
        public string email { get; set; }
        public string CM_SI { get; set; }
        public string CM_NO { get; set; }
        public string CP_SI { get; set; }
        public string CP_NO { get; set; }
        public string currentDate { get; set; }

        public EnrollReportData(EnrollRequest enrollRequest)
        {
            firstName = enrollRequest.firstName;
            lastName = enrollRequest.lastName;
            birthDate = enrollRequest.birthDate;
            streetName = enrollRequest.streetName;

            // Gender 1 marks M and 2 marks F; any other value leaves both null.
            if (enrollRequest.gender == 1)
                M = "X";
            else if (enrollRequest.gender == 2)
                F = "X";

            streetNumber = enrollRequest.streetNo;
            postalCode = enrollRequest.postalCode;
            city = enrollRequest.city;
            region = enrollRequest.region;
            mobile = enrollRequest.mobile;
            email = enrollRequest.email;

            // Each consent sets exactly one field of its pair to "X" and leaves the other null.
            if (enrollRequest.marketingContent == true)
                CM_SI = "X";
            else
                CM_NO = "X";

            if (enrollRequest.profilingContent == true)
                CP_SI = "X";
            else
                CP_NO = "X";

            // This is the date the object is built, not a date from the request: day, month and
            // four-digit year joined by dots.
            currentDate = String.Format("{0:dd.MM.yyyy}", DateTime.Now);

            // The object is its own single row, so Count is 1 after construction.
            Add(this);
        }
    }
}
