/*
 * Turns an order detail into the three text fields of a lens shape. GetShape fills edgingData from
 * the detail's first glasses record as KEY=right;left lines. It fills colours and treatments from
 * service child rows whose product subfamily matches the requested code, each entry tagged with a
 * side count and that code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;

namespace TelleRen.Orders.Pegaso
{
    public class Shape
    {
        /// <summary>
        /// Lens Values
        /// </summary>
        public string edgingData { get; set; }
        /// <summary>
        /// treatments and colours hold bracketed entries from GetLensExtras, such as [1;name;TR],
        /// and are empty when no row matches.
        /// </summary>
        public string treatments { get; set; }
        public string colours { get; set; }

        /// <summary>
        /// create shape
        /// </summary>
        /// <param name="orderDetail"></param>
        /// <returns></returns>
        public static Pegaso.Shape GetShape(RenviRen.OrderDetails orderDetail)
        {
            Pegaso.Shape shape = new Pegaso.Shape();

            shape.edgingData = GetLensProperties(orderDetail);

            shape.colours = GetLensExtras(orderDetail, "CO");

            shape.treatments = GetLensExtras(orderDetail, "TR");

            return shape;
        }

        /// <summary>
        /// get the lens properties
        /// </summary>
        /// <param name="orderDetail"></param>
        /// <returns></returns>
        private static string GetLensProperties(RenviRen.OrderDetails orderDetail)
        {
            StringBuilder sb = new StringBuilder("");

            // Only the first glasses record is used, and an empty collection makes the indexer
            // throw.
            RenviRen.OrderDetailGlasses orderDetailGlasses =
                        orderDetail.OrderDetailGlassesCollection[0];

            // Each measure is written only if at least one side is set, as KEY=right;left with a
            // blank for the missing side: a right add of 1.25 and no left add give ADD=1.25;.
            if(!string.IsNullOrEmpty(orderDetailGlasses.LensRightAdd) || !string.IsNullOrEmpty(orderDetailGlasses.LensLeftAdd))
                sb.Append(string.Format("ADD={0};{1}\r\n", orderDetailGlasses.LensRightAdd ?? "", orderDetailGlasses.LensLeftAdd ?? ""));

            if (!string.IsNullOrEmpty(orderDetailGlasses.LensRightAxis) || !string.IsNullOrEmpty(orderDetailGlasses.LensLeftAxis))
                sb.Append(string.Format("AX={0};{1}\r\n", orderDetailGlasses.LensRightAxis ?? "", orderDetailGlasses.LensLeftAxis ?? ""));

            if (!string.IsNullOrEmpty(orderDetailGlasses.LensRightCylinder) || !string.IsNullOrEmpty(orderDetailGlasses.LensLeftCylinder))
                sb.Append(string.Format("CYL={0};{1}\r\n", orderDetailGlasses.LensRightCylinder ?? "", orderDetailGlasses.LensLeftCylinder ?? ""));

            // Single-value measures (DBL, HBOX, VBOX) have no side part and use the invariant
            // culture, so 2.5 prints as 2.5 and not 2,5.
            if (orderDetailGlasses.Bridge != null)
                sb.Append(string.Format("DBL={0}\r\n", orderDetailGlasses.Bridge?.ToString(CultureInfo.InvariantCulture)));

            // Diameters are formatted with ToString() and so follow the current culture.
            if (orderDetailGlasses.LensRightDiameter != null || orderDetailGlasses.LensLeftDiameter != null)
                sb.Append(string.Format("DIA={0};{1}\r\n", orderDetailGlasses.LensRightDiameter?.ToString() ?? "", orderDetailGlasses.LensLeftDiameter?.ToString() ?? ""));

            if (orderDetailGlasses.LensLength != null)
                sb.Append(string.Format("HBOX={0}\r\n", orderDetailGlasses.LensLength?.ToString(CultureInfo.InvariantCulture)));

            if (orderDetailGlasses.SPDFarRight != null || orderDetailGlasses.SPDFarLeft != null)
                sb.Append(string.Format("IPD={0};{1}\r\n", orderDetailGlasses.SPDFarRight?.ToString(CultureInfo.InvariantCulture) ?? "", orderDetailGlasses.SPDFarLeft?.ToString(CultureInfo.InvariantCulture) ?? ""));

            if (orderDetailGlasses.OpticalCenterHeightRight != null || orderDetailGlasses.OpticalCenterHeightLeft != null)
                sb.Append(string.Format("OCHT={0};{1}\r\n", orderDetailGlasses.OpticalCenterHeightRight?.ToString(CultureInfo.InvariantCulture) ?? "", orderDetailGlasses.OpticalCenterHeightLeft?.ToString(CultureInfo.InvariantCulture) ?? ""));

            if (!string.IsNullOrEmpty(orderDetailGlasses.LensRightSphere) || !string.IsNullOrEmpty(orderDetailGlasses.LensLeftSphere))
                sb.Append(string.Format("SPH={0};{1}\r\n", orderDetailGlasses.LensRightSphere ?? "", orderDetailGlasses.LensLeftSphere ?? ""));

            if (orderDetailGlasses.LensHeight != null)
                sb.Append(string.Format("VBOX={0}\r\n", orderDetailGlasses.LensHeight?.ToString(CultureInfo.InvariantCulture)));

            // Every line was appended with a trailing CR LF. Removing the last two characters
            // leaves the lines separated but not terminated, and an empty builder stays empty.
            if (sb.Length > 0)
                sb = sb.Remove(sb.Length - 2, 2);

            return sb.ToString();
        }


        /// <summary>
        /// get the colors and treatments from the shape
        /// </summary>
        /// <param name="orderDetail"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private static string GetLensExtras(RenviRen.OrderDetails orderDetail, string code)
        {
            StringBuilder sb = new StringBuilder("");

            // These are the lens children with row types LNL and LNR; when both exist the entries
            // are marked side 2, otherwise side 1.
            RenviRen.OrderDetails orderDetailLNL =
                orderDetail.OrderDetailsChildsCollection.FirstOrDefault(c => c.RowType == "LNL");

            RenviRen.OrderDetails orderDetailLNR =
                orderDetail.OrderDetailsChildsCollection.FirstOrDefault(c => c.RowType == "LNR");

            string does = "";
            // CO selects subfamily code TRTCOL and TR selects TRT; any other code leaves the
            // filter as an empty string.
            if (code == "CO")
                does = "TRTCOL";
            else if (code == "TR")
                does = "TRT";

            int side = 1;

            if (orderDetailLNL != null && orderDetailLNR != null)
                side = 2;
            
            int count = 0;

            // Children are taken in collection order, and only the first two matching service rows
            // are written. StyleId, its product and the subfamily must be set on every SRV row,
            // because they are dereferenced before the count check.
            foreach (var child in orderDetail.OrderDetailsChildsCollection)
            {
                //trovo i colori e trattamenti
                if (child.RowType != "SRV" ||
                    child.StyleId.ProductId.ProductSubfamilyId.Code != does ||
                    count >= 2)
                {
                    continue;
                }

                // The trimmed label name is preferred. Only a null label name falls back to the
                // product code, so a blank one yields an empty name.
                string codeName = child.StyleId.ProductId.LabelName?.Trim() ?? child.StyleId.ProductId.Code;

                // Entries are joined with no separator, for example [2;first;CO][2;second;CO].
                sb.Append(string.Format("[{0};{1};{2}]", side, codeName, code));
                count++;
            }

            return sb.ToString();
        }

    }
}
