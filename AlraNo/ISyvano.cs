/*
 * Declares the managed view of a COM control so .NET code can call it and receive its events. The
 * runtime supplies every member body, and it forwards calls to the native object under the
 * matching GUID and DispIds. ISyvano carries the calls into the control: inherited form
 * properties, a Font property, and many camera, image, file, upload and card-reader operations
 * that pass plain ints and BSTR strings. ISyvanoEvents is the outgoing interface the control calls
 * back through. The delegate types after it copy each event signature so handlers can be typed as
 * .NET delegates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace AlraNo
{
	/// <summary>
	/// Without an InterfaceType attribute, the runtime treats this interface as dual. Early-bound
	/// calls then go through vtable slots taken from declaration order, not from DispIds.
	/// Inserting, removing or reordering any member therefore shifts later slots and sends calls to
	/// the wrong native method, even when every DispId stays correct.
	/// </summary>
	[ComImport, Guid("EC929DB2-E8E0-4474-93D9-1F0BB7CF3654"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ISyvano
	{
		/// <summary>
		/// The three Font accessors share the stock font DispId -512. They are separate SpecialName
		/// methods because the type library gives this property a getter, a by-value put (let_) and
		/// a by-reference put (set_), and C# property syntax cannot express all three.
		/// </summary>
		[DispId(-512), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		[return: ComAliasName("stdole.IFontDisp")]
		stdole.IFontDisp get_Font();

		/// <summary>
		/// By-value put: the control receives the font interface pointer as an [In] argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
		void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);

		/// <summary>
		/// By-reference put, which the type library models as a ref parameter. It still occupies
		/// its own vtable slot, so keep it in place even if callers use only let_Font.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(-512)]
		void set_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);

		/// <summary>
		/// The ActiveForm's own properties (DispIds 201-216 and the stock ids); in the control's vtable
		/// they come before AboutBox, in this order.
		/// </summary>
		[DispId(201)]
		bool Visible { get; set; }
		[DispId(202)]
		bool AutoScroll { get; set; }
		[DispId(203)]
		bool AutoSize { get; set; }
		[DispId(204)]
		TxActiveFormBorderStyle AxBorderStyle { get; set; }
		[DispId(-518)]
		string Caption { get; set; }
		/// <summary>
		/// Uses the stock back-color DispId -501. It is typed uint so that all 32 bits of an OLE
		/// color value fit without a sign.
		/// </summary>
		[DispId(-501)]
		uint Color { get; set; }
		[DispId(205)]
		bool KeyPreview { get; set; }
		[DispId(206)]
		int PixelsPerInch { get; set; }
		[DispId(207)]
		TxPrintScale PrintScale { get; set; }
		[DispId(208)]
		bool Scaled { get; set; }
		/// <summary>
		/// Active, AlignDisabled and VisibleDockClientCount expose only getters. Adding a setter
		/// here would add a vtable slot that the native control does not have.
		/// </summary>
		[DispId(209)]
		bool Active { get; }
		[DispId(210)]
		bool DropTarget { get; set; }
		[DispId(211)]
		string HelpFile { get; set; }
		[DispId(212)]
		bool ScreenSnap { get; set; }
		[DispId(213)]
		int SnapBuffer { get; set; }
		[DispId(214)]
		bool DoubleBuffered { get; set; }
		[DispId(215)]
		bool AlignDisabled { get; }
		[DispId(216)]
		int VisibleDockClientCount { get; }
		[DispId(-514)]
		bool Enabled { get; set; }

		/// <summary>
		/// Uses the stock AboutBox DispId -552. From here on the entries are methods, and their
		/// DispIds do not follow declaration order.
		/// </summary>
		[DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
		void AboutBox();
		/// <summary>
		/// DispId 218 comes before 217 here, and the same happens with 221/222 before 219/220. For
		/// early binding the position in this list matters, not the number, so do not sort these by
		/// DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(218)]
		void StopPlay();
		/// <summary>
		/// Flags such as bAutoDeskew and bAutoRemoveBorder are passed as int rather than bool, so
		/// the control receives exactly the integer the caller gives. The int result comes straight
		/// from the native method and is not turned into an exception.
		/// </summary>
		[DispId(217), MethodImpl(MethodImplOptions.InternalCall)]
		int Save([In] int nType, [In][MarshalAs(UnmanagedType.BStr)] string szFileName, [In] int bAutoDeskew, [In] int bAutoRemoveBorder, [In] int nRatio, [In][MarshalAs(UnmanagedType.BStr)] string szTemplateFileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(223)]
		int StartPlay([In] int bVertical);
		[DispId(224), MethodImpl(MethodImplOptions.InternalCall)]
		void DisplayVideoParam();
		[DispId(225), MethodImpl(MethodImplOptions.InternalCall)]
		void SetJPEGQt([In] int nQt);
		[DispId(226), MethodImpl(MethodImplOptions.InternalCall)]
		int GetJPEGQt();
		[DispId(227), MethodImpl(MethodImplOptions.InternalCall)]
		void SetRotate([In] int nRotate);
		[DispId(228), MethodImpl(MethodImplOptions.InternalCall)]
		int GetRotate();
		[DispId(230), MethodImpl(MethodImplOptions.InternalCall)]
		void SetMode([In] int nMode);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(231)]
		void SetXDPI([In] int nXDPI);
		[DispId(232), MethodImpl(MethodImplOptions.InternalCall)]
		void SetYDPI([In] int nYDPI);
		[DispId(233), MethodImpl(MethodImplOptions.InternalCall)]
		int GetXDPI();
		[DispId(234), MethodImpl(MethodImplOptions.InternalCall)]
		int GetYDPI();
		[DispId(235), MethodImpl(MethodImplOptions.InternalCall)]
		int GetCameraWidth();
		[DispId(236), MethodImpl(MethodImplOptions.InternalCall)]
		int GetCameraHeight();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(237)]
		int GetCameraBpp();
		[DispId(238), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetBarcode();
		/// <summary>
		/// Returns a raw int rather than bool. Callers must compare it themselves instead of
		/// relying on marshalling to convert it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(239)]
		int IsPlaying();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(221)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVersion();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(222)]
		void AutoFit([In] int bEnable);
		[DispId(219), MethodImpl(MethodImplOptions.InternalCall)]
		void AutoWB([In] int bEnable);
		[DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
		void Select([In] int x1, [In] int y1, [In] int x2, [In] int y2);
		[DispId(229), MethodImpl(MethodImplOptions.InternalCall)]
		int AutoDeskew([In][MarshalAs(UnmanagedType.BStr)] string szSrcFileName, [In][MarshalAs(UnmanagedType.BStr)] string szDestFileName);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(240)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFBL();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(241)]
		int SetFBL([In] int nWidth, [In] int nHeight);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(242)]
		void SetVideoRotate([In] int nRotate);
		[DispId(243), MethodImpl(MethodImplOptions.InternalCall)]
		int GetVideoRotate();
		[DispId(244), MethodImpl(MethodImplOptions.InternalCall)]
		int GetImageWidth([In][MarshalAs(UnmanagedType.BStr)] string sFile);
		[DispId(245), MethodImpl(MethodImplOptions.InternalCall)]
		int GetImageHeight([In][MarshalAs(UnmanagedType.BStr)] string sFile);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(246)]
		int GetImageBpp([In][MarshalAs(UnmanagedType.BStr)] string sFile);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(247)]
		int IsVertical();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(248)]
		void ConvertFile([In][MarshalAs(UnmanagedType.BStr)] string sSrc, [In][MarshalAs(UnmanagedType.BStr)] string sDest);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(249)]
		void ShowAbout([In] int bShow);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(250)]
		void SetViewMode([In] int nMode);
		/// <summary>
		/// pBuf is marshalled as a null-terminated ANSI char pointer, not a BSTR, and its length
		/// travels separately in pBufLen. The remaining int arguments match Save's trailing flags,
		/// but szFileName and szTemplateFileName are absent.
		/// </summary>
		[DispId(251), MethodImpl(MethodImplOptions.InternalCall)]
		int SaveStream([In] int nType, [In][MarshalAs(UnmanagedType.LPStr)] string pBuf, [In] int pBufLen, [In] int bAutoDeskew, [In] int bAutoRemoveBorder, [In] int nRatio);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(252)]
		void SetTitle([In][MarshalAs(UnmanagedType.BStr)] string sTitle);
		[DispId(253), MethodImpl(MethodImplOptions.InternalCall)]
		void SetAuthor([In][MarshalAs(UnmanagedType.BStr)] string sAuthor);
		/// <summary>
		/// DispId 255 is declared before 254, again following vtable order rather than numeric
		/// order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(255)]
		void SetCopyright([In][MarshalAs(UnmanagedType.BStr)] string sCopyRight);
		[DispId(254), MethodImpl(MethodImplOptions.InternalCall)]
		int Upload([In][MarshalAs(UnmanagedType.BStr)] string sUrl, [In][MarshalAs(UnmanagedType.BStr)] string sCookie, [In][MarshalAs(UnmanagedType.BStr)] string sFileName);
		[DispId(256), MethodImpl(MethodImplOptions.InternalCall)]
		void SwitchCamera([In] int bMain);
		[DispId(257), MethodImpl(MethodImplOptions.InternalCall)]
		void SetShowMessage([In] int bShow);
		/// <summary>
		/// The ints come before sUrl and sCookie here, the reverse of SaveStream, which puts its
		/// buffer arguments second. Because all five leading arguments are int, passing them in the
		/// wrong order still compiles and reaches the control unchanged.
		/// </summary>
		[DispId(258), MethodImpl(MethodImplOptions.InternalCall)]
		int UploadStream([In] int nType, [In] int bAutoDeskew, [In] int bAutoRemoveBorder, [In] int nRatio, [In][MarshalAs(UnmanagedType.BStr)] string sUrl, [In][MarshalAs(UnmanagedType.BStr)] string sCookie);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(259)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSn();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(260)]
		void SaveSelectionToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(261), MethodImpl(MethodImplOptions.InternalCall)]
		int LoadSelectionFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);
		[DispId(262), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetVideoParam([In] int nType);
		/// <summary>
		/// Takes the new value as a string and also returns a string. A call can therefore report
		/// back a value instead of succeeding silently.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(263)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SetVideoParam([In] int nType, [In][MarshalAs(UnmanagedType.BStr)] string sValue);
		/// <summary>
		/// The four brightness and contrast adjusters share one shape: an int step in, a BSTR
		/// result out.
		/// </summary>
		[DispId(264), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IncBrightness([In] int nValue);
		[DispId(265), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DecBrightness([In] int nValue);
		[DispId(266), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IncContrast([In] int nValue);
		[DispId(267), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string DecContrast([In] int nValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(268)]
		int DecryptFile([In][MarshalAs(UnmanagedType.BStr)] string sSrcFile, [In][MarshalAs(UnmanagedType.BStr)] string sDestPath);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(269)]
		void ShowPic([In][MarshalAs(UnmanagedType.BStr)] string sFile);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(270)]
		void ClosePic();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(271)]
		int MergePdfFile([In][MarshalAs(UnmanagedType.BStr)] string sPicFile, [In][MarshalAs(UnmanagedType.BStr)] string sPdfFile);
		[DispId(272), MethodImpl(MethodImplOptions.InternalCall)]
		void MergeIDCard([In][MarshalAs(UnmanagedType.BStr)] string s1, [In][MarshalAs(UnmanagedType.BStr)] string s2, [In][MarshalAs(UnmanagedType.BStr)] string sDest);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(273)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string CheckDevice();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(274)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCardName();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(275)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCardSex();
		[DispId(276), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCardBorn();
		[DispId(277), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCardAddress();
		[DispId(278), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCardNo();
		[DispId(279), MethodImpl(MethodImplOptions.InternalCall)]
		void SetCardType([In] int nType);
		[DispId(280), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCardInfo([In][MarshalAs(UnmanagedType.BStr)] string sp);
		[DispId(281), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCardPic();
		[DispId(282), MethodImpl(MethodImplOptions.InternalCall)]
		void EnableWaterMark([In] int nEnable);
		/// <summary>
		/// Colour, size, position and transparency all travel as plain ints, with text and font
		/// name as BSTRs. The values are not range-checked on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(283)]
		void SetWaterMark([In][MarshalAs(UnmanagedType.BStr)] string sContext, [In][MarshalAs(UnmanagedType.BStr)] string sFontName, [In] int nFontSize, [In] int nFontColor, [In] int nPosition, [In] int nTransparency);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(284)]
		void ShowThumbs([In] int nEnable);
	}

	/// <summary>
	/// Declared dispatch-only, so the control raises these events through IDispatch::Invoke by
	/// DispId. Unlike ISyvano, declaration order does not affect how calls reach these methods, but
	/// each DispId must match what the control fires.
	/// </summary>
	[ComImport, Guid("AA3AA21E-1C69-4989-9E3C-3065642A32B7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface ISyvanoEvents
	{
		/// <summary>
		/// PreserveSig keeps each signature exactly as written, so no HRESULT is added or
		/// translated into an exception on these callbacks.
		/// </summary>
		[DispId(201), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
		void OnActivate();
		[PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
		void OnClick();
		[DispId(203), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
		void OnCreate();
		[DispId(204), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
		void OnDblClick();
		[PreserveSig, DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
		void OnDestroy();
		[PreserveSig, DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
		void OnDeactivate();
		/// <summary>
		/// Key is passed in and out by reference. A handler that changes it hands the new value
		/// back to the control that raised the event.
		/// </summary>
		[DispId(207), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
		void OnKeyPress([In][Out] ref short Key);
		[DispId(208), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
		void OnPaint();
	}

	/// <summary>
	/// Each delegate mirrors one ISyvanoEvents method with the same parameters, one per event.
	/// ComVisible(false) keeps these managed-only types out of COM registration and type library
	/// export.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISyvanoEvents_OnActivateEventHandler();
	[ComVisible(false)]
	public delegate void ISyvanoEvents_OnClickEventHandler();
	[ComVisible(false)]
	public delegate void ISyvanoEvents_OnCreateEventHandler();
	[ComVisible(false)]
	public delegate void ISyvanoEvents_OnDblClickEventHandler();
	[ComVisible(false)]
	public delegate void ISyvanoEvents_OnDeactivateEventHandler();
	[ComVisible(false)]
	public delegate void ISyvanoEvents_OnDestroyEventHandler();
	/// <summary>
	/// Keeps the ref short parameter from OnKeyPress, so a handler typed by this delegate can still
	/// change the key value returned to the control.
	/// </summary>
	[ComVisible(false)]
	public delegate void ISyvanoEvents_OnKeyPressEventHandler([In][Out] ref short Key);
	[ComVisible(false)]
	public delegate void ISyvanoEvents_OnPaintEventHandler();
}
