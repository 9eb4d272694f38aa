/*
 * Hosts an ActiveX control in Windows Forms and exposes its _DMITWOCX methods as ordinary C#
 * calls. AxHost creates the control from the class ID given to the base constructor, and
 * AttachInterfaces casts the control object to _DMITWOCX and stores it in ocx. Every wrapper
 * checks ocx first, then forwards its arguments and returns the control's result unchanged.
 * CreateSink reads ocx, so it depends on AttachInterfaces having run first; it connects an
 * AxMITWOCXEventMulticaster to the control's _DMITWOCXEvents connection point and keeps the
 * cookie, which DetachSink disconnects. All three overrides swallow exceptions, so a failure shows
 * up later as a null ocx or as events that never fire.
 */
namespace AxMITWOCXLib
{
    using System;
    using System.Windows.Forms;
    using MITWOCXLib;

    /// <summary>
    /// Windows Forms host for the scanner ActiveX control. Every member forwards to the control's
    /// _DMITWOCX interface and throws InvalidActiveXStateException while the control is not attached.
    /// </summary>
    [AxHost.Clsid("{49903b72-9f44-41e1-a79b-b85a8bceb89a}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxMITWOCX : AxHost
    {
        /// <summary>
        /// Typed view of the hosted control, assigned only in AttachInterfaces; while it is null,
        /// every wrapper below throws InvalidActiveXStateException instead of calling the control.
        /// </summary>
        private _DMITWOCX ocx;

        /// <summary>
        /// Sink created in CreateSink with this host as its parent; each CreateSink call replaces
        /// it with a new instance.
        /// </summary>
        private AxMITWOCXEventMulticaster eventMulticaster;

        /// <summary>
        /// Result of connecting the sink to the control's _DMITWOCXEvents point; DetachSink calls
        /// Disconnect on it, and it keeps its previous value, initially null, when the connection
        /// attempt throws.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The class ID handed to AxHost is the same one as in the Clsid attribute, and AxHost
        /// creates the control from it.
        /// </summary>
        public AxMITWOCX() :
                base("49903b72-9f44-41e1-a79b-b85a8bceb89a")
        {
            // Registers AboutBox with AxHost, so an about-box request from the host goes through
            // the wrapper and throws while the control is not attached.
            this.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Subscribers run only when RaiseOnPreAcquire is called, which passes its sender and
        /// EventArgs through unchanged.
        /// </summary>
        public event EventHandler PreAcquire;

        /// <summary>
        /// Like PreAcquire, this event carries plain EventArgs and is raised only through
        /// RaiseOnPreScanEveryPage.
        /// </summary>
        public event EventHandler PreScanEveryPage;

        /// <summary>
        /// Uses the control's own delegate type, so handlers receive a
        /// _DMITWOCXEvents_PostScanEveryPageEvent object rather than EventArgs.
        /// </summary>
        public event _DMITWOCXEvents_PostScanEveryPageEventHandler PostScanEveryPage;

        /// <summary>
        /// Uses the control's own delegate type, so handlers receive a
        /// _DMITWOCXEvents_PostAcquireEvent object.
        /// </summary>
        public event _DMITWOCXEvents_PostAcquireEventHandler PostAcquire;

        /// <summary>
        /// Because of the null check, calling this before the control is attached raises
        /// InvalidActiveXStateException naming AboutBox rather than a NullReferenceException; the
        /// same pattern repeats in every wrapper below.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        public virtual int OpenScanner()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenScanner", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control's int is returned as is; this wrapper treats no value as a failure and
            // throws nothing on its behalf.
            int returnValue = this.ocx.OpenScanner();
            return returnValue;
        }

        /// <summary>
        /// Both ints go to the control unchecked, with no range test on nXferCount; the return
        /// value is the control's.
        /// </summary>
        public virtual int Scan(int nXferCount, int bAsync)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Scan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.Scan(nXferCount, bAsync);
            return returnValue;
        }

        public virtual int CloseScanner()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CloseScanner", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.CloseScanner();
            return returnValue;
        }

        public virtual int CancelXfers()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CancelXfers", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.CancelXfers();
            return returnValue;
        }

        /// <summary>
        /// MaxWidth and MaxHeight are ref, so the caller's values go in and whatever the control
        /// writes comes back into the caller's variables; the int result is separate from those
        /// outputs.
        /// </summary>
        public virtual int GetMaxScanWidthHeight(ref double MaxWidth, ref double MaxHeight)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMaxScanWidthHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetMaxScanWidthHeight(ref MaxWidth, ref MaxHeight);
            return returnValue;
        }

        /// <summary>
        /// Reads the layout through four ref doubles in the order x, y, width, height, the same
        /// order SetScanImageLayout takes by value.
        /// </summary>
        public virtual int GetScanImageLayout(ref double x, ref double y, ref double width, ref double height)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetScanImageLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetScanImageLayout(ref x, ref y, ref width, ref height);
            return returnValue;
        }

        public virtual int SetScanImageLayout(double x, double y, double width, double height)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetScanImageLayout", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetScanImageLayout(x, y, width, height);
            return returnValue;
        }

        /// <summary>
        /// Paths, prefix and index values are forwarded unchecked; null or empty strings and
        /// negative numbers are left to the control.
        /// </summary>
        public virtual int SetImageName(string sFilePath, string sFilePrefix, int nStartIndex, int nIndexLength)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetImageName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetImageName(sFilePath, sFilePrefix, nStartIndex, nIndexLength);
            return returnValue;
        }

        public virtual int GetScanImageCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetScanImageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetScanImageCount();
            return returnValue;
        }

        /// <summary>
        /// A null BSTR from the control arrives here as a null string, so callers cannot count on
        /// getting a non-empty path.
        /// </summary>
        public virtual string GetCurrentScanImagePath()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentScanImagePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetCurrentScanImagePath();
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string unchanged; nothing here decodes or checks it.
        /// </summary>
        public virtual string GetImageBase64String()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetImageBase64String", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetImageBase64String();
            return returnValue;
        }

        public virtual int SetScanThreshold(int nThreshold)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetScanThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetScanThreshold(nThreshold);
            return returnValue;
        }

        public virtual int GetScanThreshold()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetScanThreshold", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetScanThreshold();
            return returnValue;
        }

        public virtual int GetModelCode()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetModelCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetModelCode();
            return returnValue;
        }

        public virtual int ShowUIWndShow()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowUIWndShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ShowUIWndShow();
            return returnValue;
        }

        public virtual string GetSerialNO()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSerialNO", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetSerialNO();
            return returnValue;
        }

        /// <summary>
        /// The six arguments pass through in order, with strRect sent as text and not parsed here;
        /// unlike RecognizeFileEx, this takes a save path and returns an int.
        /// </summary>
        public virtual int RecognizeFile(string sImagePath, string sSaveTo, int nExportFormat, int nLanguage, string strRect, int bIsPixRect)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RecognizeFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.RecognizeFile(sImagePath, sSaveTo, nExportFormat, nLanguage, strRect, bIsPixRect);
            return returnValue;
        }

        public virtual int IsSupportLicensePlateScan()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsSupportLicensePlateScan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsSupportLicensePlateScan();
            return returnValue;
        }

        public virtual int GetState()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetState();
            return returnValue;
        }

        public virtual int IsScannerOpen()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsScannerOpen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsScannerOpen();
            return returnValue;
        }

        /// <summary>
        /// The read side of SetImageName: the values passed in are sent to the control, and the
        /// control's values come back into the caller's four variables.
        /// </summary>
        public virtual int GetImageName(ref string sImagePath, ref string sFilePrefix, ref int nStartIndex, ref int nIndexLength)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetImageName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetImageName(ref sImagePath, ref sFilePrefix, ref nStartIndex, ref nIndexLength);
            return returnValue;
        }

        public virtual int GetNativeXferHDIB()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetNativeXferHDIB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetNativeXferHDIB();
            return returnValue;
        }

        public virtual int GetFeederLoaded()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFeederLoaded", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetFeederLoaded();
            return returnValue;
        }

        public virtual int GetErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetErrorCode();
            return returnValue;
        }

        /// <summary>
        /// The four ints are forwarded as x, y, cx, cy with no check that cx or cy is positive.
        /// </summary>
        public virtual string GetBarcode(int x, int y, int cx, int cy)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBarcode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetBarcode(x, y, cx, cy);
            return returnValue;
        }

        public virtual int IsSupportAutoScan()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsSupportAutoScan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsSupportAutoScan();
            return returnValue;
        }

        public virtual int IsSupportDoubleFeed()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsSupportDoubleFeed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsSupportDoubleFeed();
            return returnValue;
        }

        public virtual int GetCapShowUISettings()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCapShowUISettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetCapShowUISettings();
            return returnValue;
        }

        public virtual int ShowUISettings()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowUISettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.ShowUISettings();
            return returnValue;
        }

        /// <summary>
        /// Area values are forwarded in the order PointX, PointY, width, Heigth, with no check on
        /// sign or size.
        /// </summary>
        public virtual int SetSignArea(int PointX, int PointY, int width, int Heigth)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetSignArea", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetSignArea(PointX, PointY, width, Heigth);
            return returnValue;
        }

        public virtual int SetSignImgName(string sName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetSignImgName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetSignImgName(sName);
            return returnValue;
        }

        public virtual int SetSignImgPath(string sPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetSignImgPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetSignImgPath(sPath);
            return returnValue;
        }

        /// <summary>
        /// All seven arguments, including the user name and password strings, go to the control as
        /// given; this wrapper neither checks nor stores any of them.
        /// </summary>
        public virtual int UploadToFtpServer(string sLocalPath, string sServerPath, string sUserName, string sUserPwd, int nPort, string sVirPath, int bAutoCreate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UploadToFtpServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.UploadToFtpServer(sLocalPath, sServerPath, sUserName, sUserPwd, nPort, sVirPath, bAutoCreate);
            return returnValue;
        }

        /// <summary>
        /// The four rect ints go out as left, top, right, bottom, between bSet and nStrength;
        /// reordering them here would silently change the area sent.
        /// </summary>
        public virtual int SetBackgroundSmooth(int bSet, int nRectLeft, int nRectTop, int nRectRight, int nRectBottom, int nStrength, int bRemoveBackground)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetBackgroundSmooth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetBackgroundSmooth(bSet, nRectLeft, nRectTop, nRectRight, nRectBottom, nStrength, bRemoveBackground);
            return returnValue;
        }

        public virtual int IsSupportPunchHole()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IsSupportPunchHole", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.IsSupportPunchHole();
            return returnValue;
        }

        public virtual string GetScannerName()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetScannerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetScannerName();
            return returnValue;
        }

        public virtual string GetDriverVersion()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDriverVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetDriverVersion();
            return returnValue;
        }

        public virtual string GetFMVersion()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFMVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.GetFMVersion();
            return returnValue;
        }

        /// <summary>
        /// nAngle is forwarded unchecked; no normalising to a range happens here.
        /// </summary>
        public virtual int RotationImage(int nAngle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RotationImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.RotationImage(nAngle);
            return returnValue;
        }

        public virtual int SetLightPipe(int bNewValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetLightPipe", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.SetLightPipe(bNewValue);
            return returnValue;
        }

        public virtual int RemoveCalidata()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveCalidata", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.RemoveCalidata();
            return returnValue;
        }

        public virtual int GetTotalScanCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTotalScanCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetTotalScanCount();
            return returnValue;
        }

        /// <summary>
        /// Returns the control's string result directly; unlike RecognizeFile, it takes no save
        /// path.
        /// </summary>
        public virtual string RecognizeFileEx(string sImagePath, int nExportFormat, int nLanguage, string strRect, int bIsPixRect, int bFlage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RecognizeFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.RecognizeFileEx(sImagePath, nExportFormat, nLanguage, strRect, bIsPixRect, bFlage);
            return returnValue;
        }

        public virtual int DetectBlankPage(int bDetect)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DetectBlankPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.DetectBlankPage(bDetect);
            return returnValue;
        }

        /// <summary>
        /// Connects the control's event source to the multicaster; on failure the events stay silent.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the connection attempt, so it exists even when
                // the next line throws, but it then receives no calls.
                this.eventMulticaster = new AxMITWOCXEventMulticaster(this);
                // Connects to the _DMITWOCXEvents point on ocx; if this throws, including when ocx
                // is still null, cookie is not reassigned.
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DMITWOCXEvents));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never assigned cookie, this calls Disconnect on null, and the
                // resulting exception is swallowed along with any COM error.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws when the control object does not implement _DMITWOCX; the catch
                // then leaves ocx null, so every wrapper reports the control as not attached.
                this.ocx = ((_DMITWOCX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise PreAcquire; with no subscriber the
        /// call does nothing, and an exception from a handler reaches the caller.
        /// </summary>
        internal void RaiseOnPreAcquire(object sender, System.EventArgs e)
        {
            if ((this.PreAcquire != null))
            {
                this.PreAcquire(sender, e);
            }
        }

        /// <summary>
        /// Same pattern as RaiseOnPreAcquire: a no-op without subscribers, with the sender and
        /// arguments passed through unchanged.
        /// </summary>
        internal void RaiseOnPreScanEveryPage(object sender, System.EventArgs e)
        {
            if ((this.PreScanEveryPage != null))
            {
                this.PreScanEveryPage(sender, e);
            }
        }

        /// <summary>
        /// Hands the control's event object to subscribers as is, so changes a handler makes to it
        /// are visible to the caller afterwards.
        /// </summary>
        internal void RaiseOnPostScanEveryPage(object sender, _DMITWOCXEvents_PostScanEveryPageEvent e)
        {
            if ((this.PostScanEveryPage != null))
            {
                this.PostScanEveryPage(sender, e);
            }
        }

        /// <summary>
        /// Same null-checked pass-through for PostAcquire; handler exceptions propagate to whoever
        /// called this method.
        /// </summary>
        internal void RaiseOnPostAcquire(object sender, _DMITWOCXEvents_PostAcquireEvent e)
        {
            if ((this.PostAcquire != null))
            {
                this.PostAcquire(sender, e);
            }
        }
    }
}
