using System;

namespace ZenviVex.Helper
{
    /// <summary>
    /// 引用列：按 SourceColName 的值在 RefTableName 中找 RefKeyColName 相同的行，把 RefColName 放入 NewColName
    /// </summary>
    [Serializable]
    public class RefColumn
    {
        /// <summary>false：单条模式；true：批量模式（ColDefines、RefColNames）</summary>
        public bool IsMore { get; set; }
        public string SourceColName { get; set; }
        /// <summary>逗号分隔，与 RefColName 个数相同；为空时为 SourceColName + "_NAME"</summary>
        public string NewColName { get; set; }
        /// <summary>缓存表名，或 JSON 数组文本（含 ':'）</summary>
        public string RefTableName { get; set; }
        public string RefKeyColName { get; set; }
        /// <summary>逗号分隔</summary>
        public string RefColName { get; set; }
        public bool IsRemoveSourceCol { get; set; }
        /// <summary>批量模式：逗号分隔的 源列->引用列->新列->Y/N（Y 移除源列）</summary>
        public string ColDefines { get; set; }
        /// <summary>批量模式：逗号分隔，第一个为引用表的主键列</summary>
        public string RefColNames { get; set; }
    }
}
