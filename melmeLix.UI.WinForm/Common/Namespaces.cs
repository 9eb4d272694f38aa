// Joined names: Lib.RegexExp and ZenviVex.Helper.Spell as seen from inside melmeLix.UI.WinForm.* and melmeLix.UI.*.
namespace melmeLix.UI.WinForm.Lib { public class RegexExp : global::melmeLix.Lib.RegexExp { } }
namespace melmeLix.UI.ZenviVex.Helper { public class Spell : global::ZenviVex.Helper.Spell { } }
