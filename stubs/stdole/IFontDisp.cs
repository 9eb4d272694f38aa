// Stand-in for Microsoft's OLE Automation type library (stdole): Mono ships no stdole.dll, and the
// camera interop (AlraNo, AxAlraNo) needs only the font dispatch interface from it.
using System.Runtime.InteropServices;

namespace stdole
{
    /// <summary>
    /// The OLE font as a dispatch-only interface; its properties are reached late-bound by DispId.
    /// </summary>
    [ComImport, Guid("BEF6E003-A874-101A-8BBA-00AA00300CAB"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFontDisp
    {
    }
}
