using System;

namespace TelleRen.FlightInfo
{
    /// <summary>
    /// The first flight leg of a boarding pass barcode (IATA bar coded boarding pass, mandatory
    /// fixed-width items): passenger name at 2-21, from/to airport at 30-32 and 33-35, operating
    /// carrier at 36-38, flight number at 39-43 and the day of the year of the flight at 44-46.
    /// </summary>
    public class FlightInfo
    {
        public FlightInfo(string barcode)
        {
            PassengerName = Field(barcode, 2, 20);
            FromCity = Field(barcode, 30, 3);
            ToCity = Field(barcode, 33, 3);
            OperatingCarrierDesignator = Field(barcode, 36, 3);
            FlightNumber = Field(barcode, 39, 5).TrimStart('0');

            int dayOfYear;
            if (int.TryParse(Field(barcode, 44, 3), out dayOfYear) && dayOfYear >= 1 && dayOfYear <= 366)
                FlightDate = new DateTime(DateTime.Today.Year, 1, 1).AddDays(dayOfYear - 1);
        }

        public string PassengerName { get; private set; }
        public string FromCity { get; private set; }
        public string ToCity { get; private set; }
        public string OperatingCarrierDesignator { get; private set; }
        public string FlightNumber { get; private set; }
        public DateTime FlightDate { get; private set; }

        private static string Field(string barcode, int start, int length)
        {
            if (barcode == null || barcode.Length <= start)
                return string.Empty;
            return barcode.Substring(start, Math.Min(length, barcode.Length - start)).Trim();
        }
    }
}
