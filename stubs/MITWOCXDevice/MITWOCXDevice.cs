// Stand-in for the scanner ActiveX control (MITWOCXLib's MITWOCX): a plain managed object in place of
// the real device, which Mono cannot create (no COM). It answers a few calls and, on Scan, fires the
// control's events into the sink it was advised with.
using MITWOCXLib;

namespace MITWOCXDevice
{
    /// <summary>
    /// Answers the scanner interface with fixed results (a 0 status, empty strings, an 8.5 by 14
    /// maximum and an 8.5 by 11 layout) and keeps only an open flag. Scan reports its work only
    /// through Sink, so Sink must be set first. It fires PreAcquire, then PreScanEveryPage and
    /// PostScanEveryPage(0) once for each requested page, then PostAcquire with the page count, and
    /// it ignores bAsync.
    /// </summary>
    public class MITWOCXDevice : _DMITWOCX
    {
        private int open;

        /// <summary>The advised event sink (what a connection point would hold).</summary>
        public _DMITWOCXEvents Sink;

        public void AboutBox() { }
        public int OpenScanner() { open = 1; return 0; }
        public int Scan(int nXferCount, int bAsync) { Sink.PreAcquire(); for (int i = 0; i < nXferCount; i++) { Sink.PreScanEveryPage(); Sink.PostScanEveryPage(0); } Sink.PostAcquire(nXferCount); return 0; }
        public int CloseScanner() { open = 0; return 0; }
        public int CancelXfers() => 0;
        public int GetMaxScanWidthHeight(ref double MaxWidth, ref double MaxHeight) { MaxWidth = 8.5; MaxHeight = 14; return 0; }
        public int GetScanImageLayout(ref double x, ref double y, ref double width, ref double height) { x = y = 0; width = 8.5; height = 11; return 0; }
        public int SetScanImageLayout(double x, double y, double width, double height) => 0;
        public int SetImageName(string sFilePath, string sFilePrefix, int nStartIndex, int nIndexLength) => 0;
        public int GetScanImageCount() => 0;
        public string GetCurrentScanImagePath() => "";
        public string GetImageBase64String() => "";
        public int SetScanThreshold(int nThreshold) => 0;
        public int GetScanThreshold() => 0;
        public int GetModelCode() => 0;
        public int ShowUIWndShow() => 0;
        public string GetSerialNO() => "";
        public int RecognizeFile(string sImagePath, string sSaveTo, int nExportFormat, int nLanguage, string strRect, int bIsPixRect) => 0;
        public int IsSupportLicensePlateScan() => 0;
        public int GetState() => 0;
        public int IsScannerOpen() => open;
        public int GetImageName(ref string sImagePath, ref string sFilePrefix, ref int nStartIndex, ref int nIndexLength) => 0;
        public int GetNativeXferHDIB() => 0;
        public int GetFeederLoaded() => 0;
        public int GetErrorCode() => 0;
        public string GetBarcode(int x, int y, int cx, int cy) => "";
        public int IsSupportAutoScan() => 0;
        public int IsSupportDoubleFeed() => 0;
        public int GetCapShowUISettings() => 0;
        public int ShowUISettings() => 0;
        public int SetSignArea(int PointX, int PointY, int width, int Heigth) => 0;
        public int SetSignImgName(string sName) => 0;
        public int SetSignImgPath(string sPath) => 0;
        public int UploadToFtpServer(string sLocalPath, string sServerPath, string sUserName, string sUserPwd, int nPort, string sVirPath, int bAutoCreate) => 0;
        public int SetBackgroundSmooth(int bSet, int nRectLeft, int nRectTop, int nRectRight, int nRectBottom, int nStrength, int bRemoveBackground) => 0;
        public int IsSupportPunchHole() => 0;
        public string GetScannerName() => "MITWOCXDevice";
        public string GetDriverVersion() => "";
        public string GetFMVersion() => "";
        public int RotationImage(int nAngle) => 0;
        public int SetLightPipe(int bNewValue) => 0;
        public int RemoveCalidata() => 0;
        public int GetTotalScanCount() => 0;
        public string RecognizeFileEx(string sImagePath, int nExportFormat, int nLanguage, string strRect, int bIsPixRect, int bFlage) => "";
        public int DetectBlankPage(int bDetect) => 0;
    }
}
