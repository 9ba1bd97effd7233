namespace PromoEngine.Fidelity.Models.Ecrm
{
    /// <summary>
    /// Body of the Engage CRM contact lookup by merge id (the contact's ExternalCode)
    /// </summary>
    public class EngageCrmMergeIdDto
    {
        public EngageCrmMergeIdDto(string mergeId)
        {
            MergeId = mergeId;
        }

        public string MergeId { get; set; }
    }
}
