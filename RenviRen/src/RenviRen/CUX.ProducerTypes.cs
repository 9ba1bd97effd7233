/*
 * Persists a lookup row of producer kinds: an auto-numbered key, a Name sized for 500 characters,
 * and the Producers rows that point at it through the shared association name.
 */
using System.Drawing.Design;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace RenviRen
{
	/// <summary>
	/// ProducerType
	/// </summary>
	public class ProducerTypes : XPLiteObject
	{
		private int fProducerTypeId;
		public ProducerTypes(Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		[Key(true)]
		public int ProducerTypeId
		{
			get => fProducerTypeId;
			set => SetPropertyValue(nameof(ProducerTypeId), ref fProducerTypeId, value);
		}

		private string fName;
		[Size(500)]
		public string Name
		{
			get => fName;
			set => SetPropertyValue(nameof(Name), ref fName, value);
		}

		/// <summary>
		/// Read-only list filled from Producers.ProducerTypeId; assign that reference on a producer
		/// to move it between types.
		/// </summary>
		[Association("ProducersReferencesProducerTypes")]
		public XPCollection<Producers> ProducersCollection => GetCollection<Producers>(nameof(ProducersCollection));
	}

}
