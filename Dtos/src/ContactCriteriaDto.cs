/*
 * Holds a criteria string with a rule and three fixed parameter value slots, plus a Promotions
 * list that starts empty.
 */
namespace Dtos
{
    public class ContactCriteriaDto
    {
        public int ContactCriteriaId { get; set; }

        public string CriteriaString { get; set; } = null!;

        public string ParameterRule { get; set; }

        public string ParameterValue1 { get; set; }

        public string ParameterValue2 { get; set; }

        public string ParameterValue3 { get; set; }

        public List<PromotionDto> Promotions { get; set; } = new();
    }
}
