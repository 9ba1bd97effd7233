/*
 * Simple lookup pairing a numeric id with a description.
 */
namespace Entities.Entities
{
    public class PackageAppearance
    {
        public int PackageAppearanceId { get; set; }
        public string Description { get; set; }
    }
}
