/*
 * Client-side description of a paged query: PageView holds the SQL pieces and column formatting
 * that ServiceLib.GetPageData copies into the helper's own PageView, and QueryOption chooses
 * paging or all rows.
 */
namespace melmeLix.UI.ServicePageData
{
    /// <summary>
    /// 分页查询（客户端）：由 ServiceLib.GetPageData 交给 ZenviVex.Helper.PageView 执行
    /// </summary>
    public class PageView
    {
        public string SqlFields { get; set; } = "";
        public string SqlTables { get; set; } = "";
        public string SqlWhere { get; set; } = "";
        public string SqlOrder { get; set; } = "";
        /// <summary>
        /// These three default to null; GetPageData passes the first two on unchanged and treats a
        /// null refColList as empty.
        /// </summary>
        public string[] datetimeColumns;
        public string[] formatStr;
        public RefColumn[] refColList;
    }

    /// <summary>
    /// 引用列：SourceColName 的值按 RefTableName.RefKeyColName 找到 RefColName，放入 NewColName
    /// </summary>
    public class RefColumn
    {
        public string SourceColName { get; set; }
        public string NewColName { get; set; }
        public string RefTableName { get; set; }
        public string RefKeyColName { get; set; }
        public string RefColName { get; set; }
    }

    /// <summary>
    /// 查询方式：分页（Paging）或全部（All），其余名称为同义
    /// </summary>
    public enum QueryOption
    {
        /// <summary>
        /// Every name here equals 0 or 1, so GetPageData only has to compare against All.
        /// </summary>
        Paging = 0, Page = Paging, PageView = Paging, MultiPage = Paging, FrontPage = Paging, MultiTableUnion = Paging, StringBuilder = Paging,
        All = 1, QueryAll = All, OnlyOne = All, Union = All, Client = All, Third = All, Manual = All
    }
}
