// Namespaces (and the EVLEDEXIntf type of a `using static`) that files of 014 and 011 name in
// using lines only: nothing of them is used, so they are declared empty.
namespace TelleRen.Extensions { }
namespace TelleRen.Trusted { }
namespace TelleRen.Services { }
namespace TelleRen.ExceptionHandling { }
namespace TelleRen.ErrorLogger { }
namespace TelleRen.DbModel { }
namespace TelleRen.BL { }
namespace TelleRen.DataSources.ReportSourceTableAdapters { }

namespace TelleRen
{
    public static class EVLEDEXIntf
    {
    }
}
