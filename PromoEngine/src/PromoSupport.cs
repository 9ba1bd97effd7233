/*
 * Tracks how far a cart fills a combo promotion: a ComboKit loads one ComboGroup per group row of
 * a promotion and keeps the cart items, their values and discounts gathered for it.
 */
using System.Collections.Generic;
using static PromoEngine.PromoDataSet;

namespace PromoEngine
{
    internal class ComboGroup
    {
        public int ProductCount;
        public int GroupNumber;
    }

    internal class ComboKit
    {
        public decimal OriginalValue;
        public List<ComboGroup> Groups = new List<ComboGroup>();
        public List<CartItem> CartItems = new List<CartItem>();
        public Dictionary<CartItem, decimal> ItemValues = new Dictionary<CartItem, decimal>();
        public Dictionary<CartItem, decimal> ItemDiscounts = new Dictionary<CartItem, decimal>();

        /// <summary>
        /// Select filters comboGroups by the given promotionId; no matching rows leave Groups
        /// empty.
        /// </summary>
        public ComboKit(PromoDataSet.ComboGroupsDataTable comboGroups, int promotionId)
        {
            foreach (PromoDataSet.ComboGroupsRow row in comboGroups.Select("PromotionId = " + promotionId))
            {
                ComboGroup group = new ComboGroup();
                group.GroupNumber = row.ComboGroupNumber;
                group.ProductCount = row.ProductCount;
                Groups.Add(group);
            }
        }

        /// <summary>
        /// True when no group still has a positive ProductCount; an empty Groups list counts as
        /// complete at once.
        /// </summary>
        public bool IsComplete()
        {
            foreach (ComboGroup g in Groups)
            {
                if (g.ProductCount > 0) return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the first group with that number, or null.
        /// </summary>
        public ComboGroup GetGroupByNumber(int groupNumber)
        {
            foreach (ComboGroup g in Groups)
            {
                if (g.GroupNumber == groupNumber) return g;
            }
            return null;
        }
    }
}
