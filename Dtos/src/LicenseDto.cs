/*
 * Holds a license record: token, store and byte cash register, Dblevel and Environment text, a
 * local connection string and notes.
 */
using System;

namespace Dtos
{
    public class LicenseDto
    {
        public int LicenseId { get; set; }

        public string Token { get; set; } = null;

        public int StoreId { get; set; }

        public byte CashRegister { get; set; }

        public string Dblevel { get; set; }

        public string Environment { get; set; }

        public string LocalConnectionString { get; set; }

        public string Notes { get; set; }
    }
}
