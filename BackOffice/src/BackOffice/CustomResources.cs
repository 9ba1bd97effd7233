/*
 * Holds the captions of ten product attributes and of the linkage as settable static properties,
 * each initialised from its resource string when the class is first used; assigning one changes
 * that caption for every later read in the process.
 */
namespace BackOffice
{
    /// <summary>
    /// Captions of the product attributes and of the linkage, which a customer may rename: the resources' texts by default.
    /// </summary>
    public static class CustomResources
    {
        /// <summary>
        /// Attributes 0 to 9 start from GeneralAttribute0 to GeneralAttribute9. A null assigned
        /// here stays null, since nothing falls back to the resource.
        /// </summary>
        public static string ProductAttribute0 { get; set; } = Properties.Resources.GeneralAttribute0;
        public static string ProductAttribute1 { get; set; } = Properties.Resources.GeneralAttribute1;
        public static string ProductAttribute2 { get; set; } = Properties.Resources.GeneralAttribute2;
        public static string ProductAttribute3 { get; set; } = Properties.Resources.GeneralAttribute3;
        public static string ProductAttribute4 { get; set; } = Properties.Resources.GeneralAttribute4;
        public static string ProductAttribute5 { get; set; } = Properties.Resources.GeneralAttribute5;
        public static string ProductAttribute6 { get; set; } = Properties.Resources.GeneralAttribute6;
        public static string ProductAttribute7 { get; set; } = Properties.Resources.GeneralAttribute7;
        public static string ProductAttribute8 { get; set; } = Properties.Resources.GeneralAttribute8;
        public static string ProductAttribute9 { get; set; } = Properties.Resources.GeneralAttribute9;
        public static string Linkage { get; set; } = Properties.Resources.GeneralLinkage;
    }
}
