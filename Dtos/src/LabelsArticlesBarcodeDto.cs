/*
 * Pairs a label type with a barcode type string and an optional default-label flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class LabelsArticlesBarcodeDto
    {
        public int LabelType { get; set; }

        public string BarcodeType { get; set; } = null!;

        public bool? DefaultLabel { get; set; }
    }
}
