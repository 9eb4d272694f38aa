/*
 * Carries one drop-down entry: its value, display text and image name, set together by the
 * constructor and exposed as public fields.
 */
namespace melmeLix.UI
{
    /// <summary>
    /// 下拉项：值、显示文字、图标名（ControlCreator 使用）
    /// </summary>
    public class ValueListItemControl
    {
        public object Value;
        public string Text;
        public string ImageName;

        public ValueListItemControl(object value, string text, string imageName)
        {
            this.Value = value;
            this.Text = text;
            this.ImageName = imageName;
        }
    }
}
