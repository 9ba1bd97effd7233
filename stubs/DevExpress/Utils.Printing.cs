// Stand-in for the DevExpress.Utils types that the report designer code uses (PointFloat), which are not served.
// Only the members the project's files call.
namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float X { get; set; }
        public float Y { get; set; }
    }
}

// The report layout serialization namespace: a report file names it in a using directive and calls nothing from it.
namespace DevExpress.Utils.Serializing
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}
