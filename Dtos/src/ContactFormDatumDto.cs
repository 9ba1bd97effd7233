/*
 * Holds one submitted form record as flat properties: company and contact text fields, two
 * nullable store counts, Signature and Photo byte arrays that start null, and Oid and Gcrecord
 * ints.
 */
namespace Dtos
{
    public class ContactFormDatumDto
    {
        public int Oid { get; set; }

        public string CompanyName { get; set; }

        public string ContactName { get; set; }

        public string Role { get; set; }

        public string Address { get; set; }

        public string Mail { get; set; }

        public string Phone { get; set; }

        public string WebSite { get; set; }

        public string ActivityDepartment { get; set; }

        /// <summary>
        /// StoreCountItaly and StoreCountOther are separate int? values, so an unset count stays
        /// null rather than 0.
        /// </summary>
        public int? StoreCountItaly { get; set; }

        public int? StoreCountOther { get; set; }

        public string PropertyType { get; set; }

        public bool? OnSiteAssistance { get; set; }

        public string RequestedProduct { get; set; }

        public string Notes { get; set; }

        public byte[] Signature { get; set; }

        public byte[] Photo { get; set; }

        public int? OptimisticLockField { get; set; }

        public int? Gcrecord { get; set; }
    }
}
