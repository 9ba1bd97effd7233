/*
 * Gives a Cluster a short index value with an optional name.
 */
namespace Entities.Entities;

public partial class ClusterIndex
{
    public int ClusterId { get; set; }

    /// <summary>
    /// A short, so the index ranges from -32768 to 32767.
    /// </summary>
    public short ClusterIndex1 { get; set; }

    public string? Name { get; set; }

    public virtual Cluster Cluster { get; set; } = null!;
}
