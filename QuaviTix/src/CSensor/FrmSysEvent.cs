using JYDelegate.SysEvent;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 系统调试信息：列出 CSysEvent.SysEventShowThread 发出的行
    /// </summary>
    public class FrmSysEvent : FrmEventList
    {
        public FrmSysEvent()
        {
            Text = "系统调试信息";
            // Unsubscribing on both events is harmless, since a second removal does nothing.
            CSysEvent.SysEventShowThread += AddLine;
            FormClosed += (s, e) => EventClose();
            Disposed += (s, e) => EventClose();
        }

        private void EventClose()
        {
            CSysEvent.SysEventShowThread -= AddLine;
        }
    }
}
