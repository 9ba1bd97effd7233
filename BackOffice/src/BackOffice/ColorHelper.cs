using System.Drawing;

namespace BackOffice
{
    public static class ColorHelper
    {
        /// <summary>
        /// Replaces a color by the known (named) color of the same value, so that its name can be shown and stored.
        /// </summary>
        public static bool TryConvertToKnownColor(ref object color)
        {
            if (!(color is Color))
                return false;
            Color value = (Color)color;
            if (value.IsKnownColor)
                return false;
            foreach (KnownColor knownColor in System.Enum.GetValues(typeof(KnownColor)))
            {
                Color known = Color.FromKnownColor(knownColor);
                if (!known.IsSystemColor && known.ToArgb() == value.ToArgb())
                {
                    color = known;
                    return true;
                }
            }
            return false;
        }
    }
}
