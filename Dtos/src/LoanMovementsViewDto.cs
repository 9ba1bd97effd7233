/*
 * Flattens one loan movement row: store id, code and name, product code, name, family and
 * subfamily, client, style and Sn text.
 */
using System;

namespace Dtos
{
    public class LoanMovementsViewDto
    {
        public int StoreId { get; set; }

        public string StoreCode { get; set; } = null;

        public string Store { get; set; }

        public string Code { get; set; } = null;

        public string Name { get; set; } = null;

        public string Family { get; set; } = null;

        public string Subfamily { get; set; } = null;

        public string Client { get; set; }

        public int StyleId { get; set; }

        public string Sn { get; set; }

        /// <summary>
        /// DateOnly? carries a date without a time of day; a null OutDate or InDate means no date
        /// is stored.
        /// </summary>
        public DateOnly? OutDate { get; set; }

        public DateOnly? InDate { get; set; }
    }
}
