using JYDelegate.SysEvent;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 用户操作：列出 CSysEvent.UserOprThread 发出的行
    /// </summary>
    public class FrmUserOpr : FrmEventList
    {
        public FrmUserOpr()
        {
            Text = "用户操作";
            // Unsubscribing on both is harmless, since removing an absent handler does nothing.
            CSysEvent.UserOprThread += AddLine;
            FormClosed += (s, e) => EventClose();
            Disposed += (s, e) => EventClose();
        }

        private void EventClose()
        {
            CSysEvent.UserOprThread -= AddLine;
        }
    }
}
