/*
 * Describes the fields of a DevExpress filter panel: five lookups and one price range, all placed
 * in a single "Main Parameters" group.
 */
using System;
using System.ComponentModel.DataAnnotations;
using DevExpress.Utils.Filtering;

namespace BackOffice.UserControls
{
	public class FilteringModel
	{
		/// <summary>
		/// Shared group name, so every property below lands under the same heading.
		/// </summary>
		const string Main = "Main Parameters";

		/// <summary>
		/// Each lookup stores the chosen item's id member and shows its Name member, so the Int32
		/// property holds an id, not the text.
		/// </summary>
		[Display(GroupName = Main)]
		[FilterLookup(10, 0, ValueMember = "ProducerId", DisplayMember = "Name")]
		public Int32 Producer { get; set; }

		[Display(GroupName = Main, Name = "Family")]
		[FilterLookup(10, 0, ValueMember = "ProductFamilyId", DisplayMember = "Name")]
		public Int32 FamilyFilter { get; set; }

		[Display(GroupName = Main, Name = "Subfamily")]
		[FilterLookup(10, 0, ValueMember = "ProductSubfamilyId", DisplayMember = "Name")]
		public Int32 SubfamilyFilter { get; set; }

		[Display(GroupName = Main)]
		[FilterLookup(10, 0, ValueMember = "ProductGroupId", DisplayMember = "Name")]
		public Int32 Group { get; set; }

		[Display(GroupName = Main)]
		[FilterLookup(10, 0, ValueMember = "ProductTypeId", DisplayMember = "Name")]
		public Int32 Type { get; set; }

		/// <summary>
		/// Range editor bounded from 0 to 10000, shown as a currency amount.
		/// </summary>
		[Display(GroupName = Main)]
		[FilterRange(0, 10000)]
		[DataType(DataType.Currency)]
		public decimal Price { get; set; }
	}
}
