/*
 * Stores one producer: an auto-numbered key, a Code the database keeps unique, a Name and a
 * reference to its ProducerTypes row. Two collections list the ProducerLines and BuyerPlans rows
 * that refer back to this producer through matching association names.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// Producers
	/// </summary>
	public class Producers : XPLiteObject
	{
		private int fProducerId;
		public Producers(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProducerId
		{
			get => fProducerId;
			set => SetPropertyValue(nameof(ProducerId), ref fProducerId, value);
		}

		private string fCode;
		/// <summary>
		/// The unique index makes committing a second producer with an equal Code fail; the column
		/// is sized for 50 characters.
		/// </summary>
		[Indexed(Name = "IdxProducers_Code", Unique = true)]
		[Size(50)]
		public string Code
		{
			get => fCode;
			set => SetPropertyValue(nameof(Code), ref fCode, value);
		}

		private string fName;
		[Size(500)]
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		/// <summary>
		/// Holds the ProducerTypes object itself, not a number; setting it moves this producer from
		/// the old type's ProducersCollection to the new one's.
		/// </summary>
		private ProducerTypes fProducerTypeId;
		[Association("ProducersReferencesProducerTypes")]
		public ProducerTypes ProducerTypeId
		{
			get => fProducerTypeId;
			set => SetPropertyValue(nameof(ProducerTypeId), ref fProducerTypeId, value);
		}

		[Association("ProducerLinesReferencesProducers")]
		public XPCollection<ProducerLines> ProducerLinesCollection => GetCollection<ProducerLines>(nameof(ProducerLinesCollection));

		[Association("BuyerPlansReferencesProducers")]
		public XPCollection<BuyerPlans> BuyerPlansCollection => GetCollection<BuyerPlans>(nameof(BuyerPlansCollection));

	}

}
