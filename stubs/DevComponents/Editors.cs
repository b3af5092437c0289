// Stand-in for the commercial DevComponents DotNetBar controls, written from the callers in QuaviTix.
// Editors: ComboItem and DateTimeInput (a DateTimePicker whose Format takes the DevComponents enum).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eDateTimePickerFormat { Custom, Long, ShortDate, LongTime, Time }

    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() => Text;
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public enum eDateTimeSelectorVisibility { DateSelector, TimeSelector, Time }
    public enum eTimeSelectorFormat { System, Time24H, Format24Hours }

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    public class MonthCalendarItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        eDateTimePickerFormat format = eDateTimePickerFormat.Long;

        /// <summary>
        /// Only Format has an effect in this stub. The style, calendar and drop-down button
        /// settings are stored but never applied, whereas DotNetBar's DateTimeInput uses them.
        /// </summary>
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();
        public eDateTimeSelectorVisibility DateTimeSelectorVisibility { get; set; }
        public eTimeSelectorFormat TimeSelectorTimeFormat { get; set; }
        public bool IsPopupCalendarOpen { get; set; }
        public eDotNetBarStyle Style { get; set; }

        // 时间格式用上下按钮编辑时刻,日期格式用下拉日历
        public new eDateTimePickerFormat Format
        {
            get => format;
            set
            {
                format = value;
                switch (value)
                {
                    case eDateTimePickerFormat.Custom: base.Format = DateTimePickerFormat.Custom; break;
                    case eDateTimePickerFormat.Long: base.Format = DateTimePickerFormat.Long; break;
                    case eDateTimePickerFormat.ShortDate: base.Format = DateTimePickerFormat.Short; break;
                    default: base.Format = DateTimePickerFormat.Time; ShowUpDown = true; break;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
