// Stand-in for LTP.Common.DataCache (the cache of the LTP/Maticsoft helper library, not in the repository):
// GetCacheDataTable gives a whole lookup table by name, read through DbHelperOra and kept per name until
// DbHelperOra runs a statement that may change data.
using System;
using System.Collections.Generic;
using System.Data;
using Maticsoft.DBUtility;

namespace LTP.Common
{
    public class DataCache
    {
        private static readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        private static int changeCount = -1;

        public static DataTable GetCacheDataTable(string tableName)
        {
            lock (tables)
            {
                if (changeCount != DbHelperOra.ChangeCount)
                {
                    tables.Clear();
                    changeCount = DbHelperOra.ChangeCount;
                }
                DataTable dt;
                if (!tables.TryGetValue(tableName, out dt))
                {
                    dt = DbHelperOra.Query("SELECT * FROM " + tableName).Tables[0];
                    tables[tableName] = dt;
                }
                return dt;
            }
        }
    }
}
