/*
 * Links a barcode type to a label type, with an optional default flag.
 */
namespace Entities.Entities;

public class LabelsArticlesBarcode
{
    public string BarcodeType { get; set; }
    public int LabelType { get; set; }
    public bool? DefaultLabel { get; set; }
}
