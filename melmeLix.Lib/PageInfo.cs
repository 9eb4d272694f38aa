/*
 * Holds one page's ID and open style as settable properties.
 */
namespace melmeLix.Lib
{
    /// <summary>
    /// 页面信息（SYS_PAGEINFO）
    /// </summary>
    public class PageInfo
    {
        public int PageID { get; set; }
        public string OpenStyle { get; set; }
    }
}
