// Stand-in for DevExpress.XtraPrinting.BarCode (bar code symbologies of reports), which is not served:
// the symbologies that 014 TelleRen's label reports choose and that XtraPrinting.cs does not hold yet.
namespace DevExpress.XtraPrinting.BarCode
{
    public class UPCAGenerator : BarCodeGeneratorBase
    {
    }

    public class Code39Generator : BarCodeGeneratorBase
    {
    }
}
