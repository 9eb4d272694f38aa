// Namespaces that files of the program name in using directives but take nothing from; each needs one type to exist.
// Joined names: Lib.RegexExp and ZenviVex.Helper.Spell as seen from inside melmeLix.UI.WinForm.* and melmeLix.UI.*.
namespace melmeLix.UI.WinForm.Lib { public class RegexExp : global::melmeLix.Lib.RegexExp { } }
namespace melmeLix.UI.ZenviVex.Helper { public class Spell : global::ZenviVex.Helper.Spell { } }
namespace melmeLix.DbUtility { internal class NamespaceHolder { } }
namespace melmeLix.DBUtility { internal class NamespaceHolder { } }
namespace melmeLix.Lib.WinForm { internal class NamespaceHolder { } }
namespace melmeLix.UI.Base { internal class NamespaceHolder { } }
namespace melmeLix.UI.Code.CodeInfor { internal class NamespaceHolder { } }
namespace melmeLix.UI.Entity { internal class NamespaceHolder { } }
namespace melmeLix.UI.LayoutManage { internal class NamespaceHolder { } }
namespace melmeLix.UI.Module.MainForm { internal class NamespaceHolder { } }
namespace melmeLix.UI.Print { internal class NamespaceHolder { } }
namespace melmeLix.UI.SystemManager { internal class NamespaceHolder { } }
namespace melmeLix.UI.ToolBaseFunction { internal class NamespaceHolder { } }
namespace melmeLix.UI.UltralityOperation { internal class NamespaceHolder { } }
namespace melmeLix.UI.Utilitys { internal class NamespaceHolder { } }
namespace melmeLix.UI.WinForm.BasisModule { internal class NamespaceHolder { } }
namespace melmeLix.UI.WinForm.CustomDialog { internal class NamespaceHolder { } }
namespace melmeLix.UI.WinForm.LoginForm { internal class NamespaceHolder { } }
namespace melmeLix.UI.WinForm.Query.Config { internal class NamespaceHolder { } }
namespace melmeLix.UI.WinForm.ServicesLib { internal class NamespaceHolder { } }
namespace melmeLix.UI.WinForm.subsystem.BaseInfo { internal class NamespaceHolder { } }
namespace melmeLix.UI.ZenviVex.Common { internal class NamespaceHolder { } }
namespace melmeLix.UI.ZenviVex.Forms { internal class NamespaceHolder { } }
namespace melmeLix.Base.DbUtility { internal class NamespaceHolder { } }
namespace melmeLix.Base.Service { internal class NamespaceHolder { } }
namespace melmeLix.Base.UI.CustomControl.BaseAssistForm { internal class NamespaceHolder { } }
namespace melmeLix.Base.UI.WinForm.EmployeeForm { internal class NamespaceHolder { } }
namespace melmeLix.Base.UI.WinForm.SystemForm.Users { internal class NamespaceHolder { } }
namespace melmeLix.Base.UI.WinUtility.Msg { internal class NamespaceHolder { } }
namespace Lib.Data { internal class NamespaceHolder { } }
namespace Lib.Common { internal class NamespaceHolder { } }
namespace Lib.BusinessPub { internal class NamespaceHolder { } }
namespace Lib.PubUserService { internal class NamespaceHolder { } }
namespace ProduceIDAL { internal class NamespaceHolder { } }
namespace FlashCell_Server { internal class NamespaceHolder { } }
namespace gregn6Lib { internal class NamespaceHolder { } }
