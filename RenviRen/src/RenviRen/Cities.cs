/*
 * Defines a persistent XPO record for a city with a code, a name and a region code, linked to one
 * Countries record.
 */
using DevExpress.Xpo;

namespace RenviRen
{
    public class Cities : XPLiteObject
    {
        int fCityId;
        [Key(true)]
        public int CityId
        {
            get { return fCityId; }
            set { SetPropertyValue<int>(nameof(CityId), ref fCityId, value); }
        }
        string fCode;
        [Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        string fName;
        /// <summary>
        /// With no Size attribute, XPO maps this string to its default column length of 100
        /// characters.
        /// </summary>
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        string fRegionCode;
        /// <summary>
        /// The region code is limited to five characters by the column size.
        /// </summary>
        [Size(5)]
        public string RegionCode
        {
            get { return fRegionCode; }
            set { SetPropertyValue<string>(nameof(RegionCode), ref fRegionCode, value); }
        }
        Countries fCountryId;
        /// <summary>
        /// XPO pairs this reference by name with a collection on Countries; null leaves the city
        /// without a country.
        /// </summary>
        [Association(@"CitiesReferencesCountries")]
        public Countries CountryId
        {
            get { return fCountryId; }
            set { SetPropertyValue<Countries>(nameof(CountryId), ref fCountryId, value); }
        }
        public Cities(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Returns Name, or null if it was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
