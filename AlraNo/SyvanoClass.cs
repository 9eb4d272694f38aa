/*
 * Declares the managed face of a COM control and forwards everything to it. SyvanoClass has no
 * bodies and no fields, so every method, property accessor and event add or remove is resolved by
 * the runtime against the COM object, and no state is held on the managed side. Because the Syvano
 * interface carries CoClass(typeof(SyvanoClass)), C# code can write new Syvano() and get a
 * SyvanoClass instance typed as that interface. Calls go out carrying ints, BSTR strings and enum
 * integers and return values of those kinds. Notifications come back as the eight events declared
 * first below. The three enums travel as plain integers, so poPrintToFit arrives as 2.
 */
namespace AlraNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// COM coclass import for the camera control; every member is an InternalCall extern, so calls
    /// dispatch through the COM runtime callable wrapper and any failure HRESULT reaches the caller
    /// as a COMException. FLicensed means creation goes through the class factory's licensing path,
    /// so instantiating it can fail on a machine where the control is not licensed even when it is
    /// registered. The ComSourceInterfaces string is a double-NUL-terminated list naming the event
    /// interface; changing it breaks event sinking, because the .NET events are wired through
    /// ISyvanoEvents_Event by that name. DispIds must match the type library exactly, since
    /// late-bound callers and event hookup resolve members by these numbers, not by method order or
    /// name.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed)]
    [Guid("3FE192D6-4E06-4EA9-A6B2-E51BCB407293")]
    [ComSourceInterfaces("AlraNo.ISyvanoEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class SyvanoClass : ISyvano, Syvano, ISyvanoEvents_Event
    {
        #region Events

        /// <summary>
        /// Each event pairs by name with the ISyvanoEvents member of the same name, here OnActivate
        /// with DispId 201. Its delegate type must match that member's parameter list, which for
        /// this and the other parameterless events means no arguments and a void return.
        /// SyvanoClass implements both Syvano and ISyvanoEvents_Event, and Syvano inherits
        /// ISyvanoEvents_Event, so this one implicit declaration satisfies the event in both
        /// interfaces. Renaming it or changing its delegate type breaks the implementation and the
        /// pairing together.
        /// </summary>
        public virtual extern event ISyvanoEvents_OnActivateEventHandler OnActivate;
        /// <summary>
        /// OnClick pairs with DispId 202. OnDblClick below is a separate member with its own DispId
        /// 204, so subscribing here does not subscribe to double clicks; a handler that wants both
        /// must be attached to both events.
        /// </summary>
        public virtual extern event ISyvanoEvents_OnClickEventHandler OnClick;
        /// <summary>
        /// OnCreate pairs with DispId 203. Like the other parameterless events, its handler
        /// receives no sender and no event arguments. A single handler attached to several control
        /// instances therefore cannot tell from its arguments which instance raised it, and must be
        /// bound per instance, for example through a lambda that captures the instance.
        /// </summary>
        public virtual extern event ISyvanoEvents_OnCreateEventHandler OnCreate;
        /// <summary>
        /// OnDblClick pairs with DispId 204, between OnCreate at 203 and OnDestroy at 205, with a
        /// delegate that takes no arguments.
        /// </summary>
        public virtual extern event ISyvanoEvents_OnDblClickEventHandler OnDblClick;
        /// <summary>
        /// OnDestroy (DispId 205) is declared before OnDeactivate (DispId 206), following their
        /// ids. The delegates are declared in the opposite order, which has no effect, because each
        /// event is matched to its interface member by name and not by position.
        /// </summary>
        public virtual extern event ISyvanoEvents_OnDestroyEventHandler OnDestroy;
        /// <summary>
        /// OnDeactivate pairs with DispId 206, and OnActivate with 201. The Active property at
        /// DispId 209 has only a getter, so code cannot set the activation state by assignment; it
        /// can only read it, for example from inside one of these two handlers.
        /// </summary>
        public virtual extern event ISyvanoEvents_OnDeactivateEventHandler OnDeactivate;
        /// <summary>
        /// OnKeyPress is the only event with a parameter, the ref short Key from DispId 207. With
        /// several handlers subscribed, one multicast invocation passes the same variable to each
        /// handler in the order they were added. If the first handler sets Key to 0, the second
        /// sees 0, and the value left after the last handler is what returns through the ref
        /// parameter. A handler written as a lambda must declare the parameter as ref short to
        /// match the delegate.
        /// </summary>
        public virtual extern event ISyvanoEvents_OnKeyPressEventHandler OnKeyPress;
        /// <summary>
        /// OnPaint pairs with DispId 208, the highest id in the source interface. A new event needs
        /// three matching pieces: a member in ISyvanoEvents with its own DispId, a delegate, and an
        /// event in ISyvanoEvents_Event. SyvanoClass must then also gain an extern event here,
        /// because it implements ISyvanoEvents_Event and every member of that interface must be
        /// declared in this class.
        /// </summary>
        public virtual extern event ISyvanoEvents_OnPaintEventHandler OnPaint;

        #endregion

        #region Methods

        // AboutBox
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        // AutoDeskew
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(229)]
        public virtual extern int AutoDeskew([In, MarshalAs(UnmanagedType.BStr)] string szSrcFileName, [In, MarshalAs(UnmanagedType.BStr)] string szDestFileName);

        // AutoFit
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(222)]
        public virtual extern void AutoFit([In] int bEnable);

        // AutoWB
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(219)]
        public virtual extern void AutoWB([In] int bEnable);

        // CheckDevice
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(273)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string CheckDevice();

        // ClosePic
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(270)]
        public virtual extern void ClosePic();

        // ConvertFile
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(248)]
        public virtual extern void ConvertFile([In, MarshalAs(UnmanagedType.BStr)] string sSrc, [In, MarshalAs(UnmanagedType.BStr)] string sDest);

        // DecBrightness
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(265)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DecBrightness([In] int nValue);

        // DecContrast
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(267)]
        public virtual extern string DecContrast([In] int nValue);

        // DecryptFile
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268)]
        public virtual extern int DecryptFile([In, MarshalAs(UnmanagedType.BStr)] string sSrcFile, [In, MarshalAs(UnmanagedType.BStr)] string sDestPath);

        // DisplayVideoParam
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public virtual extern void DisplayVideoParam();

        // EnableWaterMark
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(282)]
        public virtual extern void EnableWaterMark([In] int nEnable);

        // GetBarcode
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(238)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetBarcode();

        // GetCameraBpp
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(237)]
        public virtual extern int GetCameraBpp();

        // GetCameraHeight
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(236)]
        public virtual extern int GetCameraHeight();

        // GetCameraWidth
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        public virtual extern int GetCameraWidth();

        // GetCardAddress
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(277)]
        public virtual extern string GetCardAddress();

        // GetCardBorn
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(276)]
        public virtual extern string GetCardBorn();

        // GetCardInfo
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(280)]
        public virtual extern string GetCardInfo([In, MarshalAs(UnmanagedType.BStr)] string sp);

        // GetCardName
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardName();

        // GetCardNo
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(278)]
        public virtual extern string GetCardNo();

        // GetCardPic
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(281)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardPic();

        // GetCardSex
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(275)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCardSex();

        // GetFBL
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(240)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFBL();

        // GetImageBpp
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(246)]
        public virtual extern int GetImageBpp([In, MarshalAs(UnmanagedType.BStr)] string sFile);

        // GetImageHeight
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(245)]
        public virtual extern int GetImageHeight([In, MarshalAs(UnmanagedType.BStr)] string sFile);

        // GetImageWidth
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(244)]
        public virtual extern int GetImageWidth([In, MarshalAs(UnmanagedType.BStr)] string sFile);

        // GetJPEGQt
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        public virtual extern int GetJPEGQt();

        // GetRotate
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        public virtual extern int GetRotate();

        // GetSn
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(259)]
        public virtual extern string GetSn();

        // GetVersion
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();

        // GetVideoParam
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(262)]
        public virtual extern string GetVideoParam([In] int nType);

        // GetVideoRotate
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(243)]
        public virtual extern int GetVideoRotate();

        // GetXDPI
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(233)]
        public virtual extern int GetXDPI();

        // GetYDPI
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        public virtual extern int GetYDPI();

        // IncBrightness
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(264)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IncBrightness([In] int nValue);

        // IncContrast
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(266)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string IncContrast([In] int nValue);

        // IsPlaying
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(239)]
        public virtual extern int IsPlaying();

        // IsVertical
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(247)]
        public virtual extern int IsVertical();

        // LoadSelectionFromFile
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(261)]
        public virtual extern int LoadSelectionFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        // MergeIDCard
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        public virtual extern void MergeIDCard([In, MarshalAs(UnmanagedType.BStr)] string s1, [In, MarshalAs(UnmanagedType.BStr)] string s2, [In, MarshalAs(UnmanagedType.BStr)] string sDest);

        // MergePdfFile
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(271)]
        public virtual extern int MergePdfFile([In, MarshalAs(UnmanagedType.BStr)] string sPicFile, [In, MarshalAs(UnmanagedType.BStr)] string sPdfFile);

        // Save
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(217)]
        public virtual extern int Save([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int bAutoDeskew, [In] int bAutoRemoveBorder, [In] int nRatio, [In, MarshalAs(UnmanagedType.BStr)] string szTemplateFileName);

        // SaveSelectionToFile
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(260)]
        public virtual extern void SaveSelectionToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);

        // SaveStream
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(251)]
        public virtual extern int SaveStream([In] int nType, [In, MarshalAs(UnmanagedType.LPStr)] string pBuf, [In] int pBufLen, [In] int bAutoDeskew, [In] int bAutoRemoveBorder, [In] int nRatio);

        // Select
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(220)]
        public virtual extern void Select([In] int x1, [In] int y1, [In] int x2, [In] int y2);

        // SetAuthor
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(253)]
        public virtual extern void SetAuthor([In, MarshalAs(UnmanagedType.BStr)] string sAuthor);

        // SetCardType
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        public virtual extern void SetCardType([In] int nType);

        // SetCopyright
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(255)]
        public virtual extern void SetCopyright([In, MarshalAs(UnmanagedType.BStr)] string sCopyRight);

        // SetFBL
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        public virtual extern int SetFBL([In] int nWidth, [In] int nHeight);

        // SetJPEGQt
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        public virtual extern void SetJPEGQt([In] int nQt);

        // SetMode
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(230)]
        public virtual extern void SetMode([In] int nMode);

        // SetRotate
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        public virtual extern void SetRotate([In] int nRotate);

        // SetShowMessage
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(257)]
        public virtual extern void SetShowMessage([In] int bShow);

        // SetTitle
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(252)]
        public virtual extern void SetTitle([In, MarshalAs(UnmanagedType.BStr)] string sTitle);

        // SetVideoParam
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(263)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SetVideoParam([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string sValue);

        // SetVideoRotate
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(242)]
        public virtual extern void SetVideoRotate([In] int nRotate);

        // SetViewMode
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(250)]
        public virtual extern void SetViewMode([In] int nMode);

        // SetWaterMark
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(283)]
        public virtual extern void SetWaterMark([In, MarshalAs(UnmanagedType.BStr)] string sContext, [In, MarshalAs(UnmanagedType.BStr)] string sFontName, [In] int nFontSize, [In] int nFontColor, [In] int nPosition, [In] int nTransparency);

        // SetXDPI
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(231)]
        public virtual extern void SetXDPI([In] int nXDPI);

        // SetYDPI
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(232)]
        public virtual extern void SetYDPI([In] int nYDPI);

        // ShowAbout
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(249)]
        public virtual extern void ShowAbout([In] int bShow);

        // ShowPic
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(269)]
        public virtual extern void ShowPic([In, MarshalAs(UnmanagedType.BStr)] string sFile);

        // ShowThumbs
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(284)]
        public virtual extern void ShowThumbs([In] int nEnable);

        // StartPlay
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(223)]
        public virtual extern int StartPlay([In] int bVertical);

        // StopPlay
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(218)]
        public virtual extern void StopPlay();

        // SwitchCamera
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(256)]
        public virtual extern void SwitchCamera([In] int bMain);

        // Upload
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(254)]
        public virtual extern int Upload([In, MarshalAs(UnmanagedType.BStr)] string sUrl, [In, MarshalAs(UnmanagedType.BStr)] string sCookie, [In, MarshalAs(UnmanagedType.BStr)] string sFileName);

        // UploadStream
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(258)]
        public virtual extern int UploadStream([In] int nType, [In] int bAutoDeskew, [In] int bAutoRemoveBorder, [In] int nRatio, [In, MarshalAs(UnmanagedType.BStr)] string sUrl, [In, MarshalAs(UnmanagedType.BStr)] string sCookie);

        #endregion

        #region Properties

        // Visible
        [DispId(201)]
        public virtual extern bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // AutoScroll
        [DispId(202)]
        public virtual extern bool AutoScroll { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // AutoSize
        [DispId(203)]
        public virtual extern bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // AxBorderStyle
        [DispId(204)]
        public virtual extern TxActiveFormBorderStyle AxBorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // Caption
        [DispId(-518)]
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // Color
        [DispId(-501)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // KeyPreview
        [DispId(205)]
        public virtual extern bool KeyPreview { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // PixelsPerInch
        [DispId(206)]
        public virtual extern int PixelsPerInch { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // PrintScale
        [DispId(207)]
        public virtual extern TxPrintScale PrintScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // Scaled
        [DispId(208)]
        public virtual extern bool Scaled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // Active
        [DispId(209)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // DropTarget
        [DispId(210)]
        public virtual extern bool DropTarget { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // HelpFile
        [DispId(211)]
        public virtual extern string HelpFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // ScreenSnap
        [DispId(212)]
        public virtual extern bool ScreenSnap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // SnapBuffer
        [DispId(213)]
        public virtual extern int SnapBuffer { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // DoubleBuffered
        [DispId(214)]
        public virtual extern bool DoubleBuffered { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // AlignDisabled
        [DispId(215)]
        public virtual extern bool AlignDisabled { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // VisibleDockClientCount
        [DispId(216)]
        public virtual extern int VisibleDockClientCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        // Enabled
        [DispId(-514)]
        public virtual extern bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        // Font
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();

        /// <summary>
        /// let_Font and set_Font share DispId -512 with get_Font, which is the standard stock Font
        /// property id. In COM terms let assigns by value (DISPATCH_PROPERTYPUT) and set assigns a
        /// reference (DISPATCH_PROPERTYPUTREF). All three must keep the same id, or hosts that set
        /// the stock font will reach no member.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

        /// <summary>
        /// The ref parameter mirrors the by-reference put of an object property. The caller's
        /// variable may be passed back changed, so do not pass a field you expect to stay fixed.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Font([In, MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

        #endregion
    }

    /// <summary>
    /// Enum values are implicit and run 0 through 3 in declaration order. They must stay in this
    /// order because the numbers cross the COM boundary as plain integers; inserting or reordering
    /// a member silently changes what the control receives.
    /// </summary>
    [Guid("2BAA9212-3ACC-4B40-ABAC-DFBE4E4D05C4")]
    public enum TxActiveFormBorderStyle
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        afbNone,
        /// <summary>
        /// Value 1.
        /// </summary>
        afbSingle,
        /// <summary>
        /// Value 2.
        /// </summary>
        afbSunken,
        /// <summary>
        /// Value 3.
        /// </summary>
        afbRaised
    }

    /// <summary>
    /// Implicit values 0, 1 and 2, passed as raw integers through COM. Declaration order is the
    /// contract, so keep it unchanged.
    /// </summary>
    [Guid("C6193C6D-E9C8-4C19-B059-C955E31C6F52")]
    public enum TxMouseButton
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        mbLeft,
        /// <summary>
        /// Value 1; note that right comes before middle here.
        /// </summary>
        mbRight,
        /// <summary>
        /// Value 2.
        /// </summary>
        mbMiddle
    }

    /// <summary>
    /// Implicit values 0 through 2, marshalled as plain integers. Keep the declaration order as it
    /// is.
    /// </summary>
    [Guid("A194A7FC-9D25-49E4-8EE7-B05A80969FE4")]
    public enum TxPrintScale
    {
        /// <summary>
        /// Value 0.
        /// </summary>
        poNone,
        /// <summary>
        /// Value 1.
        /// </summary>
        poProportional,
        /// <summary>
        /// Value 2.
        /// </summary>
        poPrintToFit
    }
}
