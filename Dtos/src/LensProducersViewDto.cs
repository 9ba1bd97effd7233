/*
 * Holds a producer id, an integer Subfamily, the producer's name and a family name.
 */
namespace Dtos
{
    public class LensProducersViewDto
    {
        public int ProducerId { get; set; }

        public int Subfamily { get; set; }

        public string Name { get; set; } = null;

        public string FamilyName { get; set; } = null;
    }
}
