/*
 * Names one index position, held as a short, within the cluster given by ClusterId.
 */
namespace Dtos;

public class ClusterIndexDto
{
    public int ClusterId { get; set; }

    public short ClusterIndex1 { get; set; }

    public string Name { get; set; } = null!;
}
