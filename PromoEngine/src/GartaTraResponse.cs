/*
 * Plain data holder with no behavior: a balance date kept as a string, an integer points field,
 * the customer's name and email, warning strings, a fidelity status string and a list of vouchers.
 */
using System;
using System.Collections.Generic;

namespace PromoEngine
{
                public class GartaTraResponse
                {
                    public string saldodata { get; set; }
                    public int saldopuntivirtuale { get; set; }
                    public Customer customer { get; set; }
                    public string[] warnings { get; set; }
                    public string fidelityStatus { get; set; }
                    public List<Vouchers> vouchers { get; set; }

                    public  class Customer
                    {
                        public string name { get; set; }
                        public string lastName { get; set; }
                        public string email { get; set; }
                    }
                    public class Vouchers
                    {
                        /// <summary>
                        /// Each voucher carries its amount as a decimal but its percentage as text,
                        /// alongside a barcode, an expiry date and a code.
                        /// </summary>
                        public decimal amount { get; set; }
                        public string amountPercentage { get; set; }
                        public string barcode { get; set; }
                        public DateTime expirationDate { get; set; }
                        public string code { get; set; }
                    }
                }

}
