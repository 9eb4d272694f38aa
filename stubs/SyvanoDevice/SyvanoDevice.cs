// Stand-in for the camera ActiveX control (AlraNo's Syvano): a plain managed object in place of the
// real device, which Mono cannot create (no COM). It keeps the properties the wrapper sets, answers
// a few calls, and fires the control's events into the sink it was advised with.
using AlraNo;

namespace SyvanoDevice
{
    /// <summary>
    /// Keeps whatever the wrapper sets in auto-properties and keeps a playing flag that StartPlay
    /// sets and StopPlay clears. Most other calls do nothing or return zero or empty strings.
    /// Active is always true and PixelsPerInch starts at 96. Click and PressKey are hooks that
    /// raise OnClick and OnKeyPress through Sink, which must be assigned first. PressKey passes the
    /// key by ref, so it returns the value the handlers left; the example's handler clears 13 to 0.
    /// </summary>
    public class SyvanoDevice : ISyvano
    {
        private int playing;

        /// <summary>The advised event sink (what a connection point would hold).</summary>
        public ISyvanoEvents Sink;

        public void Click() { Sink.OnClick(); }

        public short PressKey(short key) { Sink.OnKeyPress(ref key); return key; }

        public bool Visible { get; set; }
        public bool AutoScroll { get; set; }
        public bool AutoSize { get; set; }
        public TxActiveFormBorderStyle AxBorderStyle { get; set; }
        public string Caption { get; set; }
        public uint Color { get; set; }
        public bool KeyPreview { get; set; }
        public int PixelsPerInch { get; set; } = 96;
        public TxPrintScale PrintScale { get; set; }
        public bool Scaled { get; set; }
        public bool Active => true;
        public bool DropTarget { get; set; }
        public string HelpFile { get; set; }
        public bool ScreenSnap { get; set; }
        public int SnapBuffer { get; set; }
        public bool DoubleBuffered { get; set; }
        public bool AlignDisabled => false;
        public int VisibleDockClientCount => 0;
        public bool Enabled { get; set; } = true;

        public stdole.IFontDisp get_Font() => null;
        public void let_Font(stdole.IFontDisp Value) { }
        public void set_Font(ref stdole.IFontDisp Value) { }
        public void AboutBox() { }
        public void StopPlay() { playing = 0; }
        public int Save(int nType, string szFileName, int bAutoDeskew, int bAutoRemoveBorder, int nRatio, string szTemplateFileName) => 0;
        public int StartPlay(int bVertical) { playing = 1; return 0; }
        public void DisplayVideoParam() { }
        public void SetJPEGQt(int nQt) { }
        public int GetJPEGQt() => 0;
        public void SetRotate(int nRotate) { }
        public int GetRotate() => 0;
        public void SetMode(int nMode) { }
        public void SetXDPI(int nXDPI) { }
        public void SetYDPI(int nYDPI) { }
        public int GetXDPI() => 0;
        public int GetYDPI() => 0;
        public int GetCameraWidth() => 0;
        public int GetCameraHeight() => 0;
        public int GetCameraBpp() => 0;
        public string GetBarcode() => "";
        public int IsPlaying() => playing;
        public string GetVersion() => "SyvanoDevice 1.0";
        public void AutoFit(int bEnable) { }
        public void AutoWB(int bEnable) { }
        public void Select(int x1, int y1, int x2, int y2) { }
        public int AutoDeskew(string szSrcFileName, string szDestFileName) => 0;
        public string GetFBL() => "";
        public int SetFBL(int nWidth, int nHeight) => 0;
        public void SetVideoRotate(int nRotate) { }
        public int GetVideoRotate() => 0;
        public int GetImageWidth(string sFile) => 0;
        public int GetImageHeight(string sFile) => 0;
        public int GetImageBpp(string sFile) => 0;
        public int IsVertical() => 0;
        public void ConvertFile(string sSrc, string sDest) { }
        public void ShowAbout(int bShow) { }
        public void SetViewMode(int nMode) { }
        public int SaveStream(int nType, string pBuf, int pBufLen, int bAutoDeskew, int bAutoRemoveBorder, int nRatio) => 0;
        public void SetTitle(string sTitle) { }
        public void SetAuthor(string sAuthor) { }
        public void SetCopyright(string sCopyRight) { }
        public int Upload(string sUrl, string sCookie, string sFileName) => 0;
        public void SwitchCamera(int bMain) { }
        public void SetShowMessage(int bShow) { }
        public int UploadStream(int nType, int bAutoDeskew, int bAutoRemoveBorder, int nRatio, string sUrl, string sCookie) => 0;
        public string GetSn() => "";
        public void SaveSelectionToFile(string FileName) { }
        public int LoadSelectionFromFile(string FileName) => 0;
        public string GetVideoParam(int nType) => "";
        public string SetVideoParam(int nType, string sValue) => "";
        public string IncBrightness(int nValue) => "";
        public string DecBrightness(int nValue) => "";
        public string IncContrast(int nValue) => "";
        public string DecContrast(int nValue) => "";
        public int DecryptFile(string sSrcFile, string sDestPath) => 0;
        public void ShowPic(string sFile) { }
        public void ClosePic() { }
        public int MergePdfFile(string sPicFile, string sPdfFile) => 0;
        public void MergeIDCard(string s1, string s2, string sDest) { }
        public string CheckDevice() => "";
        public string GetCardName() => "";
        public string GetCardSex() => "";
        public string GetCardBorn() => "";
        public string GetCardAddress() => "";
        public string GetCardNo() => "";
        public void SetCardType(int nType) { }
        public string GetCardInfo(string sp) => "";
        public string GetCardPic() => "";
        public void EnableWaterMark(int nEnable) { }
        public void SetWaterMark(string sContext, string sFontName, int nFontSize, int nFontColor, int nPosition, int nTransparency) { }
        public void ShowThumbs(int nEnable) { }
    }
}
