/*
 * Process-wide login state held in static fields, so every reader shares one copy and a new login
 * overwrites it.
 */
namespace melmeLix.Lib
{
    /// <summary>
    /// 当前登录信息（登录时填写）
    /// </summary>
    public static class LoginInfo
    {
        public static int int_UserId;
        public static int int_loginUnitDeptID;
        public static string str_loginUnitDeptName = "";
        /// <summary>可查看单位 ID，逗号分隔</summary>
        public static string str_uurall = "";
        public static string str_uur = "";
    }
}
