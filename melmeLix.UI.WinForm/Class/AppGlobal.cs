/*
 * Keeps UI-wide state in static fields: the main form, two lookup tables and an icon list. The
 * tables and icons load on first read and then stay cached, and calling a Build method reloads its
 * table so later readers see fresh rows. Server time is queried on every read, and the unit-rights
 * method writes into LoginInfo instead of keeping anything here.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.WinForm;

namespace melmeLix.UI.Class
{
    /// <summary>
    /// 全局对象与缓存
    /// </summary>
    public static class AppGlobal
    {
        /// <summary>
        /// PublicFunction.SetMainFormStatusOtherInfo skips the status bar while this is null.
        /// </summary>
        public static FormMain formmain;

        private static DataTable dt_iteminfo, dt_noruleinfo;
        private static ImageList imageList;

        /// <summary>字典项（含类型编号 VC_TYPENO）</summary>
        public static DataTable DT_ITEMINFO
        {
            get { if (dt_iteminfo == null) BuildDT_ITEMINFO(); return dt_iteminfo; }
        }

        /// <summary>启用的编号规则（含业务表名 VC_TABLENAME）</summary>
        public static DataTable DT_NORULEINFO
        {
            get { if (dt_noruleinfo == null) BuildDT_NORULEINFO(); return dt_noruleinfo; }
        }

        public static void BuildDT_ITEMINFO()
        {
            // Rows come ordered by I_SHOWINDEX then ID, and each carries its type's VC_NO as
            // VC_TYPENO, so callers can filter by type number without another query.
            dt_iteminfo = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(
                @"SELECT A.ID, A.I_ID_TYPE, A.I_ID_PARENT, A.VC_NO, A.NVC_NAME, A.VC_PYNO, A.I_SHOWINDEX, A.I_DEFAULT, A.I_STATE,
                         A.VC_ICONCLS, B.VC_NO AS VC_TYPENO
                    FROM T_BASE_ITEMINFO A INNER JOIN T_BASE_ITEMTYPE B ON A.I_ID_TYPE = B.ID
                   ORDER BY A.I_SHOWINDEX, A.ID"));
        }

        public static void BuildDT_NORULEINFO()
        {
            // Only rules with I_STATE = 1 are loaded, and the joined item's VC_NO becomes
            // VC_TABLENAME, the key PublicFunc.GetBillNo selects rules by.
            dt_noruleinfo = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(
                @"SELECT A.ID, A.I_ID_UNIT, A.NVC_FIELD, A.NVC_SPLITCHAR, A.I_ALLOWXS, A.I_ALLOWXG, A.I_ALLOWDH, B.VC_NO AS VC_TABLENAME
                    FROM T_BASE_NORULE A INNER JOIN T_BASE_ITEMINFO B ON A.I_ID_ITEM = B.ID
                   WHERE A.I_STATE = 1"));
        }

        /// <summary>刷新当前用户可查看的单位</summary>
        public static void BuildDT_USERUNITRIGHTS()
        {
            LoginInfo.str_uurall = LoginInfo.str_uur = PublicFunction.GetUserUnitRights(LoginInfo.int_UserId);
        }

        /// <summary>图标（程序目录 Images/Icon 下的图片，键为文件名）</summary>
        public static ImageList ImageLIST
        {
            get
            {
                if (imageList == null)
                {
                    imageList = new ImageList();
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Images", "Icon");
                    // Keys are file names with extension, such as ok.png, the form ColumnEditors
                    // passes; a missing directory leaves an empty list that stays cached.
                    if (Directory.Exists(dir))
                        foreach (string file in Directory.GetFiles(dir, "*.png"))
                            imageList.Images.Add(Path.GetFileName(file), System.Drawing.Image.FromFile(file));
                }
                return imageList;
            }
        }

        public static object GetImageObj(string iconName)
        {
            // Returns null for an empty name or one not loaded, so the caller gets no image.
            return !string.IsNullOrEmpty(iconName) && ImageLIST.Images.ContainsKey(iconName) ? ImageLIST.Images[iconName] : null;
        }

        /// <summary>服务器时间</summary>
        public static DateTime dt_server
        {
            get { return Convert.ToDateTime(ServiceLib.serviceDbHelper.GetSingle("SELECT SYSDATE FROM DUAL")); }
        }
    }
}
