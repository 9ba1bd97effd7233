using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class SeasonWeekTargets : XPLiteObject
    {
        private int fSeasonWeekTargetId;
        private Seasons fSeasonId;
        private short fWeek;
        private decimal fRate;

        public SeasonWeekTargets(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int SeasonWeekTargetId
        {
            get { return fSeasonWeekTargetId; }
            set { SetPropertyValue<int>(nameof(SeasonWeekTargetId), ref fSeasonWeekTargetId, value); }
        }

        /// <summary>
        /// Both ends share this association name, so setting SeasonId also updates the matching
        /// Seasons.SeasonWeekTargetsCollection if that collection is already loaded.
        /// </summary>
        [Association("SeasonWeekTargetsReferencesSeasons")]
        public Seasons SeasonId
        {
            get { return fSeasonId; }
            set { SetPropertyValue<Seasons>(nameof(SeasonId), ref fSeasonId, value); }
        }

        public short Week
        {
            get { return fWeek; }
            set { SetPropertyValue<short>(nameof(Week), ref fWeek, value); }
        }

        public decimal Rate
        {
            get { return fRate; }
            set { SetPropertyValue<decimal>(nameof(Rate), ref fRate, value); }
        }
    }

}
