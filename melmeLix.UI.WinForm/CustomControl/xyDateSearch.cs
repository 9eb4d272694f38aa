/*
 * Lets the user pick a preset period or enter start and end dates, and reports either change
 * through ValueChanged. SetRange is the one place that selects a preset and fills both pickers. It
 * raises b_setting while it works, so the combo and picker handlers ignore the changes it causes
 * and property setters never raise the event. A user change of preset recomputes the dates, and a
 * user change of either date switches the preset to 自定义. The Get methods return whole-day bounds
 * as invariant-culture strings.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 日期段查询条件：选择“本月”等时间段或自定义起止日期
    /// </summary>
    public class xyDateSearch : UserControl
    {
        public delegate void ValueChangedEventHandler(object sender, EventArgs e);

        /// <summary>用户改变时间段或起止日期后发生</summary>
        public event ValueChangedEventHandler ValueChanged;

        private ComboBox comb_range;
        private DateTimePicker dtp_start;
        private Label lab_to;
        private DateTimePicker dtp_end;

        private string str_defaultDataRange = "本月";
        /// <summary>
        /// The month-based presets use str_baseYM only while b_isUseBaseYM is true. Both property
        /// setters re-run SetRange with the current preset, so the dates follow at once.
        /// </summary>
        private string str_baseYM = "";
        private bool b_isUseBaseYM = false;
        private bool b_setting = false;

        public xyDateSearch()
        {
            this.comb_range = new ComboBox();
            this.dtp_start = new DateTimePicker();
            this.lab_to = new Label();
            this.dtp_end = new DateTimePicker();
            this.SuspendLayout();

            this.comb_range.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comb_range.Items.AddRange(new object[] { "今天", "本周", "本月", "上月", "本季度", "本年", "自定义" });
            this.comb_range.Location = new Point(0, 0);
            this.comb_range.Name = "comb_range";
            this.comb_range.Size = new Size(80, 20);
            this.comb_range.SelectedIndexChanged += new EventHandler(comb_range_SelectedIndexChanged);

            this.dtp_start.Format = DateTimePickerFormat.Custom;
            this.dtp_start.CustomFormat = "yyyy-MM-dd";
            this.dtp_start.Location = new Point(85, 0);
            this.dtp_start.Name = "dtp_start";
            this.dtp_start.Size = new Size(110, 21);
            this.dtp_start.ValueChanged += new EventHandler(dtp_ValueChanged);

            this.lab_to.AutoSize = true;
            this.lab_to.Location = new Point(198, 4);
            this.lab_to.Name = "lab_to";
            this.lab_to.Text = "至";

            this.dtp_end.Format = DateTimePickerFormat.Custom;
            this.dtp_end.CustomFormat = "yyyy-MM-dd";
            this.dtp_end.Location = new Point(218, 0);
            this.dtp_end.Name = "dtp_end";
            this.dtp_end.Size = new Size(110, 21);
            this.dtp_end.ValueChanged += new EventHandler(dtp_ValueChanged);

            this.Controls.AddRange(new Control[] { this.comb_range, this.dtp_start, this.lab_to, this.dtp_end });
            this.Size = new Size(330, 23);
            this.ResumeLayout(false);

            SetRange(str_defaultDataRange);
        }

        /// <summary>默认时间段（今天、本周、本月、上月、本季度、本年、自定义）</summary>
        public string DefaultDataRange
        {
            get { return str_defaultDataRange; }
            set
            {
                str_defaultDataRange = value;
                SetRange(value);
            }
        }

        /// <summary>基准年月 yyyy-MM（IsUseBaseYM 为 true 时“本月”等以它为准）</summary>
        public string BaseYM
        {
            get { return str_baseYM; }
            set
            {
                str_baseYM = value ?? "";
                SetRange(comb_range.Text);
            }
        }

        /// <summary>是否以 BaseYM 为基准月</summary>
        public bool IsUseBaseYM
        {
            get { return b_isUseBaseYM; }
            set
            {
                b_isUseBaseYM = value;
                SetRange(comb_range.Text);
            }
        }

        /// <summary>开始时间 yyyy-MM-dd 00:00:00</summary>
        public string GetStartDateTimeStr()
        {
            return dtp_start.Value.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>结束时间 yyyy-MM-dd 23:59:59</summary>
        public string GetEndDateTimeStr()
        {
            // Adding one day and subtracting one second gives 23:59:59 of the end date.
            return dtp_end.Value.Date.AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 选中时间段并按它设置起止日期（不触发 ValueChanged）
        /// </summary>
        private void SetRange(string str_range)
        {
            b_setting = true;
            try
            {
                int i = comb_range.Items.IndexOf(str_range ?? "");
                // An unknown or null preset falls back to 本月.
                comb_range.SelectedIndex = i < 0 ? comb_range.Items.IndexOf("本月") : i;

                DateTime today = DateTime.Today;
                DateTime month = new DateTime(today.Year, today.Month, 1);
                DateTime ym;
                // A BaseYM that does not parse as yyyy-MM keeps the first day of the current
                // month; a valid one becomes the first day of that month.
                if (b_isUseBaseYM && DateTime.TryParseExact(str_baseYM, "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out ym))
                    month = ym;

                DateTime start, end;
                switch (comb_range.Text)
                {
                    case "今天":
                        start = end = today;
                        break;
                    case "本周":
                        // Covers Monday to Sunday of the real today, regardless of BaseYM. Sunday
                        // has DayOfWeek 0 and (0 + 6) % 7 is 6, so the week starts six days
                        // earlier; Wednesday steps back 2.
                        start = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
                        end = start.AddDays(6);
                        break;
                    case "上月":
                        start = month.AddMonths(-1);
                        // The first day of the base month minus one day is the last day of the
                        // previous month, so base month 3 gives month 2 from day 1 to its last
                        // day.
                        end = month.AddDays(-1);
                        break;
                    case "本季度":
                        // Rounds down to the quarter's first month: month 8 gives (8 - 1) / 3 * 3
                        // + 1 = 7. The range covers months 7 to 9, ending three months later less
                        // one day.
                        start = new DateTime(month.Year, (month.Month - 1) / 3 * 3 + 1, 1);
                        end = start.AddMonths(3).AddDays(-1);
                        break;
                    case "本年":
                        start = new DateTime(month.Year, 1, 1);
                        end = new DateTime(month.Year, 12, 31);
                        break;
                    case "自定义":
                        // Keeps whatever dates the pickers already hold; the finally block still
                        // clears b_setting.
                        return;
                    default:
                        // 本月 and the fallback run from the first to the last day of the base
                        // month.
                        start = month;
                        end = month.AddMonths(1).AddDays(-1);
                        break;
                }
                dtp_start.Value = start;
                dtp_end.Value = end;
            }
            finally
            {
                b_setting = false;
            }
        }

        private void comb_range_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (b_setting)
                return;
            // For a user choice of preset, the dates are recomputed first and the event raised
            // after, so handlers read the new range.
            SetRange(comb_range.Text);
            OnValueChanged();
        }

        private void dtp_ValueChanged(object sender, EventArgs e)
        {
            if (b_setting)
                return;
            b_setting = true;
            // Switching the preset to 自定义 under the flag keeps the combo handler from overwriting
            // the entered dates with preset ones.
            comb_range.SelectedIndex = comb_range.Items.IndexOf("自定义");
            b_setting = false;
            OnValueChanged();
        }

        private void OnValueChanged()
        {
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
    }
}
