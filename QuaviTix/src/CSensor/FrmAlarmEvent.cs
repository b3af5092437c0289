using JYDelegate.SysEvent;
using JYUtil.Log;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 报警信息：列出 CSysEvent.AlarminfoShowThread 发出的行
    /// </summary>
    public class FrmAlarmEvent : FrmEventList
    {
        public FrmAlarmEvent()
        {
            Text = "报警信息";
            // infotype is not shown; each alarm becomes one line.
            CSysEvent.AlarminfoShowThread += AlarmInfoShow;
            FormClosed += (s, e) => EventClose();
            // Unsubscribing on both events is harmless, since removing an absent handler does
            // nothing.
            Disposed += (s, e) => EventClose();
        }

        private void AlarmInfoShow(string info, LogType type, string infotype)
        {
            AddLine(info, type);
        }

        private void EventClose()
        {
            CSysEvent.AlarminfoShowThread -= AlarmInfoShow;
        }
    }
}
