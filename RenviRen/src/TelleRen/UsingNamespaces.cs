// Namespaces (and the EVLEDEXIntf type of a `using static`) that files of RenviRen and BackOffice name in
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

// Outside namespaces that files of RenviRen name in using lines only: their stand-ins hold no type in them,
// and a namespace without a type does not reach the compiler through a reference.
namespace DevExpress.Utils.Serializing { }
namespace DevExpress.PivotGrid.DataSources { }
namespace DevExpress.DataAccess.ConnectionParameters { }
namespace DevExpress.DataAccess.Sql { }
namespace DevExpress.DataAccess.Excel { }
namespace DevExpress.XtraRichEdit.Internal { }
namespace DevExpress.XtraRichEdit.Model { }
namespace DevExpress.XtraDataLayout { }
namespace Dojo.Cloud { }
namespace Dojo.Data { }
