namespace RenviRen
{
    /// <summary>A buyer plan row that takes a share of the quantities by its weight.</summary>
    public interface IWeight
    {
        short WeightRatio { get; set; }
        decimal WeightPercentage { get; set; }
    }
}
