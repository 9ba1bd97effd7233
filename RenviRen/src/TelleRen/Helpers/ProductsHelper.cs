/*
 * Generates product barcodes by running one stored procedure through the XPO session of the object
 * passed in and reading back its Barcode input-output parameter. The custom form also sends the
 * style's product code, color code and size order. The standard form sends only the barcode type
 * id. CanGenerateCustomBarcode validates those codes first by throwing when they do not qualify.
 */
using DevExpress.Xpo.DB;
using RenviRen;
using System;
using System.Data;
using DevExpress.Xpo;
using System.Data.SqlClient;
using DevExpress.Data.Filtering;
using System.Windows.Forms;

namespace TelleRen.Helpers
{
    public static class ProductsHelper
    {
        /// <summary>
        /// Barcode is sent with no initial value and read back by name. A result that is not a
        /// string comes back as null.
        /// </summary>
        public static string GenerateCustomBarcode(Styles style, BarcodeTypes defaultBarcodeType)
        {
            var barcodeTypeId = new SprocParameter("BarcodeTypeId", defaultBarcodeType.BarcodeTypeId);
            var barcode = new SprocParameter("Barcode")
            {
                Direction = SprocParameterDirection.InputOutput,
                Size = 50,
                DbType = DBColumnType.String
            };
            var productCode = new SprocParameter("ProductCode", style.ProductId.Code);
            var colorCode = new SprocParameter("ColorCode", style.ColorId.Code);
            var sizeOrder = new SprocParameter("SizeOrder", style.SizeId.SizeOrder);

            var result = style.Session.ExecuteSprocParametrized("BOGenerateBarcode_1_22_13", barcode, barcodeTypeId, productCode, colorCode, sizeOrder);

            return OutParameterHelper.GetOutParameter(result, barcode.ParameterName) as string;
        }

        /// <summary>
        /// Returns true or throws; it never returns false. The product code must parse to a
        /// non-zero integer: "0123" passes as 123, while "0" or "ABC" both yield 0 and throw. The
        /// color code only has to parse, so "0" is accepted.
        /// </summary>
        public static bool CanGenerateCustomBarcode(Styles style) 
        {
            if (style == null) throw new System.Exception("Prodotto non generato. Non si puo generare il barcode!");
            int colore = 0;
            int.TryParse(style.ProductId.Code, out colore);
            if (colore == 0) throw new System.Exception("Il codice prodotto non e numerico. Non puo essere usato per generare il barcode!");

            int prodotto = -1;
            if (!int.TryParse(style.ColorId.Code, out prodotto)) throw new System.Exception("Il codice colore non e numerico. Non puo essere usato per generare il barcode!");

            return true;
        }

        /// <summary>
        /// Uses the same procedure as the custom form with only the barcode type id, run on the
        /// barcode type's own session.
        /// </summary>
        public static string GenerateStandardBarcode(BarcodeTypes defaultBarcodeType)
        {
            var barcode = new SprocParameter("Barcode")
            {
                Direction = SprocParameterDirection.InputOutput,
                Size = 50,
                DbType = DBColumnType.String
            };
            var barcodeTypeId = new SprocParameter("BarcodeTypeId", defaultBarcodeType.BarcodeTypeId);
            var result = defaultBarcodeType.Session.ExecuteSprocParametrized("BOGenerateBarcode_1_22_13", barcode, barcodeTypeId);
            return OutParameterHelper.GetOutParameter(result, barcode.ParameterName) as string;
        }



    }
}
