/*
 * Declares the two COM interfaces that ImportFilterClass implements: the dual interface with its
 * four members, and ImportFilter, which derives from it and adds nothing.
 */
namespace VGCore
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("75C14B0A-2DAE-4713-9E41-B490E6613C41")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ICorelImportFilter
    {
        [global::System.Runtime.InteropServices.DispId(1)]
        void Reset();

        [global::System.Runtime.InteropServices.DispId(2)]
        void Finish();

        [global::System.Runtime.InteropServices.DispId(3)]
        bool HasDialog { get; }

        [global::System.Runtime.InteropServices.DispId(4)]
        bool ShowDialog([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.Optional] [global::System.Runtime.InteropServices.DefaultParameterValue(0)] int hWnd);
    }
}

namespace CorelDRAW
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("11D5B0A1-8BED-4B50-988F-546D5715B545")]
    public interface ImportFilter : global::VGCore.ICorelImportFilter
    {
    }
}
