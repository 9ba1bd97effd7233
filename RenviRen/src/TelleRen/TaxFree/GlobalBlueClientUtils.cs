/*
 * Holds country-specific tax-free rules in three dictionaries keyed by shop country code, filled
 * once by the static constructor: an issue-time window per country and two total-amount
 * calculators, one over DataRow movements and one over ProductInfo lists. Lookups use exact,
 * case-sensitive keys. The amount calculators fall back to the "**" entry, while the time check
 * returns false for an unlisted country. The class also formats the amount-ineligibility message
 * and the sender id string.
 */
using TelleRen.Properties;
using TelleRen.TaxFree.Models;
using TelleRen.TaxFree.Models.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;

namespace TelleRen.TaxFree
{
    public static class GlobalBlueClientUtils
    {
        private static readonly Dictionary<string, Func<DateTime,bool>> countryIssueTimeLimitMatcher = 
            new Dictionary<string, Func<DateTime, bool>>();

        private static readonly Dictionary<string, Func<DataRowCollection, decimal>> calculateTotalAmountRuleMatcher_DataRowCollection =
            new Dictionary<string, Func<DataRowCollection, decimal>>();

        private static readonly Dictionary<string, Func<List<ProductInfo>, decimal>> calculateTotalAmountRuleMatcher_ProductInfo =
            new Dictionary<string, Func<List<ProductInfo>, decimal>>();

        static GlobalBlueClientUtils()
        {
            // ITA: issuing is allowed only on the invoice's calendar day, measured by the local
            // clock.
            countryIssueTimeLimitMatcher.Add("ITA", 
                invoiceTime => 
                    DateTime.Now.Date == invoiceTime.Date);

            // FRA: issuing is allowed up to 48 hours after the invoice time; for example, an
            // invoice at 10:00 allows issuing until 10:00 two days later.
            countryIssueTimeLimitMatcher.Add("FRA", 
                invoiceTime => 
                    DateTime.Now <= invoiceTime.AddDays(2));

            // SPA: issuing is allowed up to three calendar months after the invoice time.
            countryIssueTimeLimitMatcher.Add("SPA", 
                invoiceTime => 
                    DateTime.Now <= invoiceTime.AddMonths(3));

            calculateTotalAmountRuleMatcher_DataRowCollection.Add("FRA",
                movements =>
                {
                    decimal total = 0;

                    for (int i = 0; i < movements.Count; i++)
                    {
                        // Equals compares the boxed column values, so a row is skipped as zero-VAT
                        // only when both columns hold the same type and value.
                        if (Equals(movements[i]["NetUnitValueVatIncluded"], movements[i]["NetUnitValueVatExluded"]))
                            continue;

                        // Each line is rounded to cents before summing; for example, 3.335 × 1
                        // gives 3.34 with AwayFromZero. The casts require both columns to hold
                        // decimal values.
                        total += decimal.Round(Convert.ToDecimal((decimal)movements[i]["NetUnitValueVatIncluded"] * (decimal)movements[i]["Quantity"]), 2, MidpointRounding.AwayFromZero);
                    }

                    return total;
                });

            calculateTotalAmountRuleMatcher_DataRowCollection.Add("**",
                movements =>
                {
                    decimal total = 0;

                    for (int i = 0; i < movements.Count; i++)
                    {
                        total += decimal.Round(Convert.ToDecimal((decimal)movements[i]["NetUnitValueVatIncluded"] * (decimal)movements[i]["Quantity"]), 2, MidpointRounding.AwayFromZero);
                    }

                    return total;
                });

            calculateTotalAmountRuleMatcher_ProductInfo.Add("FRA",
                products =>
                {
                    decimal total = 0;

                    foreach (ProductInfo product in products)
                    {
                        // FRA excludes zero-VAT products; TotalGrossPrice is summed as stored,
                        // without rounding and without multiplying by Quantity.
                        if (product.VatRate == 0)
                            continue;

                        total += product.TotalGrossPrice;
                    }

                    return total;
                });

            calculateTotalAmountRuleMatcher_ProductInfo.Add("**",
                products =>
                {
                    decimal total = 0;

                    foreach (ProductInfo product in products)
                    {
                        total += product.TotalGrossPrice;
                    }

                    return total;
                });
        }

        /// <summary>
        /// Unknown codes return false, so a shop outside ITA, FRA and SPA never passes this check.
        /// </summary>
        public static bool CheckIssueTimeAvailability(DateTime invoiceIssueDate, string shopCountryCode)
        {
            foreach (var entry in countryIssueTimeLimitMatcher)
            {
                if (entry.Key == shopCountryCode)
                {
                    return entry.Value.Invoke(invoiceIssueDate);
                }
            }

            return false;
        }

        public static decimal CalculateTotalAmount(DataRowCollection movements, string shopCountryCode)
        {
            foreach (var entry in calculateTotalAmountRuleMatcher_DataRowCollection)
            {
                if (entry.Key == shopCountryCode)
                {
                    return entry.Value.Invoke(movements);
                }
            }

            // Fallback for any unlisted code, including null.
            return calculateTotalAmountRuleMatcher_DataRowCollection["**"].Invoke(movements);
        }

        public static decimal CalculateTotalAmount(List<ProductInfo> products, string shopCountryCode)
        {
            foreach (var entry in calculateTotalAmountRuleMatcher_ProductInfo)
            {
                if (entry.Key == shopCountryCode)
                {
                    return entry.Value.Invoke(products);
                }
            }

            return calculateTotalAmountRuleMatcher_ProductInfo["**"].Invoke(products);
        }

        public static string BuildAmountIneligibilityMessage(string currency, double minAmount, double maxAmount, string ineligibilityReason)
        {
            StringBuilder messageBuilder = new StringBuilder("");
            messageBuilder.Append(ineligibilityReason);
            messageBuilder.AppendLine();
            messageBuilder.Append(string.Format(Resources.GlobalBlueMinAmountNeeded, minAmount, currency));
            // The maximum line is added only when maxAmount exceeds minAmount; for example, min
            // 100 and max 0 give just the reason and minimum lines. The amount and the currency
            // are passed to the resource format in that order.
            if (maxAmount > minAmount)
            {
                messageBuilder.AppendLine();
                messageBuilder.Append(string.Format(Resources.GlobalBlueMaxAmountNeeded, maxAmount, currency));
            }

            return messageBuilder.ToString();
        }

        public static string BuildSenderId(string cashRegister, string storeName)
        {
            return string.Format("IPOS {0} v{1} till {2}", storeName, Assembly.GetExecutingAssembly().GetName().Version, cashRegister);
        }
    }
}
