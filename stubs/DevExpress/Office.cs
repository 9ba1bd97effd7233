// Stand-in for DevExpress.Office (Services, History), which is not served: the URI stream services that rich text
// documents use to fetch images. Only the members the project's files call.
using System.Collections.Generic;
using System.IO;

namespace DevExpress.Office.Services
{
    public interface IUriStreamProvider
    {
        Stream GetStream(string uri);
    }

    public interface IUriStreamService
    {
        void RegisterProvider(IUriStreamProvider provider);
    }

    /// <summary>Keeps the registered providers and asks them, latest first, for a URI's stream.</summary>
    internal class UriStreamService : IUriStreamService
    {
        readonly List<IUriStreamProvider> providers = new List<IUriStreamProvider>();

        public void RegisterProvider(IUriStreamProvider provider)
        {
            providers.Insert(0, provider);
        }

        public Stream GetStream(string uri)
        {
            foreach (var provider in providers)
            {
                Stream stream = provider.GetStream(uri);
                if (stream != null) return stream;
            }
            return null;
        }
    }
}

// Named in a using directive by RenviRen (Countries.cs); nothing from it is called.
namespace DevExpress.Office.History
{
    // A namespace shows in the built assembly only through a type in it.
    internal static class NamespaceMarker { }
}
