/*
 * Exposes a scanner ActiveX control to .NET through COM interop. MITWOCXClass is a ComImport class
 * whose members have no managed bodies, so the runtime routes every call to the registered COM
 * object named by its Guid, picking the member by its DispId. Events raised by the control arrive
 * at _DMITWOCXEvents_SinkHelper, which implements the source interface and forwards each callback
 * to the delegate stored in the matching field. A caller creates MITWOCXClass, subscribes to its
 * events, and then drives the control through its methods. Strings cross the boundary as BSTRs,
 * and most results come back as plain ints whose meaning the control defines.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MITWOCXLib
{
    /// <summary>
    /// FHidden hides the type from type-library browsers. ClassInterfaceType.None means no
    /// automatic class interface is generated, so COM reaches the sink only through
    /// _DMITWOCXEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DMITWOCXEvents_SinkHelper : _DMITWOCXEvents
    {
        /// <summary>
        /// Runs when the control reports the start of an acquisition; with no handler stored, the
        /// notification is dropped without any error reaching the control.
        /// </summary>
        public void PreAcquire()
        {
            // Every handler field starts null, and invoking a null delegate would throw
            // NullReferenceException back into the COM callback, so each forwarding method checks
            // first.
            if (m_PreAcquireDelegate != null)
            {
                m_PreAcquireDelegate();
            }
        }

        /// <summary>
        /// Follows the same check-then-invoke pattern as PreAcquire, once for each page the control
        /// reports.
        /// </summary>
        public void PreScanEveryPage()
        {
            if (m_PreScanEveryPageDelegate != null)
            {
                m_PreScanEveryPageDelegate();
            }
        }

        /// <summary>
        /// The int argument is forwarded unchanged; its meaning comes from the control, not from
        /// this class.
        /// </summary>
        public void PostScanEveryPage(int a)
        {
            if (m_PostScanEveryPageDelegate != null)
            {
                m_PostScanEveryPageDelegate(a);
            }
        }

        /// <summary>
        /// Forwards the control's end-of-acquisition int exactly as PostScanEveryPage does.
        /// </summary>
        public void PostAcquire(int a)
        {
            if (m_PostAcquireDelegate != null)
            {
                m_PostAcquireDelegate(a);
            }
        }

        /// <summary>
        /// Being internal, only code in this assembly can build a sink; all fields start cleared,
        /// so no callback reaches managed code until a delegate is assigned.
        /// </summary>
        internal _DMITWOCXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_PreAcquireDelegate = null;
            m_PreScanEveryPageDelegate = null;
            m_PostScanEveryPageDelegate = null;
            m_PostAcquireDelegate = null;
        }

        /// <summary>
        /// The handler fields are public so subscribing code can set or clear them directly; one
        /// field per event, and a multicast delegate can carry several subscribers.
        /// </summary>
        public _DMITWOCXEvents_PreAcquireEventHandler m_PreAcquireDelegate;

        public _DMITWOCXEvents_PreScanEveryPageEventHandler m_PreScanEveryPageDelegate;

        public _DMITWOCXEvents_PostScanEveryPageEventHandler m_PostScanEveryPageDelegate;

        public _DMITWOCXEvents_PostAcquireEventHandler m_PostAcquireDelegate;

        /// <summary>
        /// Starts at 0 and is public, so code outside the class can record an int against this sink
        /// instance.
        /// </summary>
        public int m_dwCookie;
    }
    
    /// <summary>
    /// The ComSourceInterfaces string lists event source interfaces by full name, each ended by a
    /// null character, here only _DMITWOCXEvents. Because of ComImport, new MITWOCXClass() asks COM
    /// to create the object registered under this Guid and throws COMException if no such class is
    /// registered.
    /// </summary>
    [ComSourceInterfaces("MITWOCXLib._DMITWOCXEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("49903B72-9F44-41E1-A79B-B85A8BCEB89A")]
    [ComImport]
    public class MITWOCXClass : _DMITWOCX, MITWOCX, _DMITWOCXEvents_Event
    {
        /// <summary>
        /// The extern events get their add and remove logic from the runtime; handlers must match
        /// these delegate types exactly.
        /// </summary>
        public virtual extern event _DMITWOCXEvents_PreAcquireEventHandler PreAcquire;
        public virtual extern event _DMITWOCXEvents_PreScanEveryPageEventHandler PreScanEveryPage;
        public virtual extern event _DMITWOCXEvents_PostScanEveryPageEventHandler PostScanEveryPage;
        public virtual extern event _DMITWOCXEvents_PostAcquireEventHandler PostAcquire;

        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves the method without an IL body, so the
        /// runtime forwards the call to the COM object. DispId -552 is the standard DISPID_ABOUTBOX
        /// that ActiveX controls use for their About dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// DispIds 1 to 44 identify members to the control's IDispatch and must match its type
        /// library; shifting one would silently invoke a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern int OpenScanner();

        /// <summary>
        /// Both arguments are ints, so callers pass numeric values; no bool conversion is applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern int Scan(int nXferCount, int bAsync);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern int CloseScanner();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern int CancelXfers();

        /// <summary>
        /// The ref doubles are sent in and written back, so C# needs both variables assigned before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern int GetMaxScanWidthHeight(ref double MaxWidth, ref double MaxHeight);

        /// <summary>
        /// Reads the four layout values back through ref in the order x, y, width, height, the same
        /// order SetScanImageLayout takes them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern int GetScanImageLayout(ref double x, ref double y, ref double width, ref double height);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern int SetScanImageLayout(double x, double y, double width, double height);

        /// <summary>
        /// [In] BSTR strings are copied to the control only; any change it makes is not seen by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern int SetImageName([MarshalAs(UnmanagedType.BStr)] [In] string sFilePath, [MarshalAs(UnmanagedType.BStr)] [In] string sFilePrefix, [In] int nStartIndex, [In] int nIndexLength);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern int GetScanImageCount();

        /// <summary>
        /// The returned BSTR is turned into a managed string, and the marshaller frees the native
        /// copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(10)]
        public virtual extern string GetCurrentScanImagePath();

        /// <summary>
        /// The image arrives as one BSTR, so its full text is copied into managed memory on every
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetImageBase64String();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern int SetScanThreshold(int nThreshold);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern int GetScanThreshold();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern int GetModelCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern int ShowUIWndShow();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSerialNO();

        /// <summary>
        /// Takes a source image path and a save path; the rectangle is passed as a string, and
        /// bIsPixRect is an int like every other flag here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern int RecognizeFile([MarshalAs(UnmanagedType.BStr)] [In] string sImagePath, [MarshalAs(UnmanagedType.BStr)] [In] string sSaveTo, [In] int nExportFormat, [In] int nLanguage, [MarshalAs(UnmanagedType.BStr)] [In] string strRect, [In] int bIsPixRect);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern int IsSupportLicensePlateScan();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern int GetState();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern int IsScannerOpen();

        /// <summary>
        /// Each ref BSTR is sent to the control and then replaced by whatever the control writes
        /// back, so the caller's variables may change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        public virtual extern int GetImageName([MarshalAs(UnmanagedType.BStr)] ref string sImagePath, [MarshalAs(UnmanagedType.BStr)] ref string sFilePrefix, ref int nStartIndex, ref int nIndexLength);

        /// <summary>
        /// The handle is typed through the stdole OLE_HANDLE alias and surfaced to managed code as
        /// a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int GetNativeXferHDIB();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(23)]
        public virtual extern int GetFeederLoaded();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(24)]
        public virtual extern int GetErrorCode();

        /// <summary>
        /// The region is given as origin x, y plus extent cx, cy, and the result comes back as a
        /// managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBarcode([In] int x, [In] int y, [In] int cx, [In] int cy);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(26)]
        public virtual extern int IsSupportAutoScan();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(27)]
        public virtual extern int IsSupportDoubleFeed();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(28)]
        public virtual extern int GetCapShowUISettings();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(29)]
        public virtual extern int ShowUISettings();

        /// <summary>
        /// The four ints are passed by value in the order point X, point Y, width, height.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(30)]
        public virtual extern int SetSignArea([In] int PointX, [In] int PointY, [In] int width, [In] int Heigth);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(31)]
        public virtual extern int SetSignImgName([MarshalAs(UnmanagedType.BStr)] [In] string sName);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(32)]
        public virtual extern int SetSignImgPath([MarshalAs(UnmanagedType.BStr)] [In] string sPath);

        /// <summary>
        /// Seven arguments go to the control in declared order, the port as an int and the rest as
        /// BSTRs except bAutoCreate; reordering them here would misplace values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(33)]
        public virtual extern int UploadToFtpServer([MarshalAs(UnmanagedType.BStr)] [In] string sLocalPath, [MarshalAs(UnmanagedType.BStr)] [In] string sServerPath, [MarshalAs(UnmanagedType.BStr)] [In] string sUserName, [MarshalAs(UnmanagedType.BStr)] [In] string sUserPwd, [In] int nPort, [MarshalAs(UnmanagedType.BStr)] [In] string sVirPath, [In] int bAutoCreate);

        /// <summary>
        /// All seven values are ints; the rectangle is given as left, top, right, bottom rather
        /// than origin and size.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(34)]
        public virtual extern int SetBackgroundSmooth([In] int bSet, [In] int nRectLeft, [In] int nRectTop, [In] int nRectRight, [In] int nRectBottom, [In] int nStrength, [In] int bRemoveBackground);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(35)]
        public virtual extern int IsSupportPunchHole();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetScannerName();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDriverVersion();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFMVersion();

        /// <summary>
        /// The angle is passed as an int, so fractional rotations cannot be expressed through this
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(39)]
        public virtual extern int RotationImage([In] int nAngle);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(40)]
        public virtual extern int SetLightPipe([In] int bNewValue);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(41)]
        public virtual extern int RemoveCalidata();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(42)]
        public virtual extern int GetTotalScanCount();

        /// <summary>
        /// Unlike RecognizeFile, takes no save path and returns its result as a string instead of
        /// an int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RecognizeFileEx([MarshalAs(UnmanagedType.BStr)] [In] string sImagePath, [In] int nExportFormat, [In] int nLanguage, [MarshalAs(UnmanagedType.BStr)] [In] string strRect, [In] int bIsPixRect, [In] int bFlage);

        /// <summary>
        /// Carries DispId 44, the highest here; a new member needs the DispId the control's type
        /// library gives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(44)]
        public virtual extern int DetectBlankPage([In] int bDetect);
    }
}
