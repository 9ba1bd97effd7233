/*
 * Maps a style to a barcode for one store, with a modification time.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreStyleBarcode
{
    public Guid StoreStyleBarcodeId { get; set; }

    public int StoreId { get; set; }

    public int StyleId { get; set; }

    public string Barcode { get; set; } = null!;

    public DateTime ModifyTime { get; set; }
}
