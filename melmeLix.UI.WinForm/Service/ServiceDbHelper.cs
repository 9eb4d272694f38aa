/*
 * Plain parameter and enum types for stored-procedure calls; RunProcedure2 reads only Direction
 * and Value from each parameter and matches parameters to the procedure by position.
 */
namespace melmeLix.UI.ServiceDbHelper
{
    /// <summary>
    /// 存储过程参数（客户端）：ServiceLib.serviceDbHelper.RunProcedure2 按位置传给过程
    /// </summary>
    public class OracleParameter
    {
        public string ParameterName { get; set; }
        public OracleType OracleType { get; set; }
        public int Size { get; set; }
        public ParameterDirection Direction { get; set; }
        public DbType DbType { get; set; }
        public object Value { get; set; }
    }

    public enum OracleType { VarChar, Int32, Number }

    public enum ParameterDirection { Input, Output }

    public enum DbType { String, AnsiStringFixedLength }
}
