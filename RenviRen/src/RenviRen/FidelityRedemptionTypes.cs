/*
 * Stores a named redemption type and forms the one side of two associations. Card types and
 * redemption rules each hold a reference to it, and the two collections here list the rows that
 * point back, loaded on first access. ToString gives Name as the display text.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class FidelityRedemptionTypes : XPLiteObject
    {
        public FidelityRedemptionTypes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        int fFidelityRedemptionTypeId;
        [Key(true)]
        public int FidelityRedemptionTypeId
        {
            get
            {
                return fFidelityRedemptionTypeId;
            }
            set
            {
                SetPropertyValue<int>("FidelityRedemptionTypeId", ref fFidelityRedemptionTypeId, value);
            }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        string fType;
        /// <summary>
        /// Size(5) limits the Type column to five characters.
        /// </summary>
        [Size(5)]
        public string Type
        {
            get { return fType; }
            set { SetPropertyValue<string>("Type", ref fType, value); }
        }
        /// <summary>
        /// The association names on these two collections must match the reference properties in
        /// FidelityCardTypes and FidelityRedemptionRules exactly, or XPO cannot pair the ends.
        /// </summary>
        [Association("FidelityCardTypesReferencesFidelityRedemptionTypes")]
        public XPCollection<FidelityCardTypes> FidelityCardTypesCollection { get { return GetCollection<FidelityCardTypes>("FidelityCardTypesCollection"); } }
        [Association("FidelityRedemptionRulesReferencesFidelityRedemptionTypes")]
        public XPCollection<FidelityRedemptionRules> FidelityRedemptionRulesCollection { get { return GetCollection<FidelityRedemptionRules>("FidelityRedemptionRulesCollection"); } }

        public override string ToString()
        {
            return Name;
        }
    }

}
