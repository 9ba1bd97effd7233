namespace TelleRen.Labels
{
    /// <summary>
    /// A label printer language: LabelsGenerator sets the label and asks for the printer commands.
    /// </summary>
    public interface ILabels
    {
        LabelToPrint labelToPrint { get; set; }

        string Generate();
    }
}
