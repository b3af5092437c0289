using JYDelegate.SysEvent;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 设备信息：列出 CSysEvent.SensorEventThread 发出的行
    /// </summary>
    public class FrmSensorEvent : FrmEventList
    {
        public FrmSensorEvent()
        {
            Text = "设备信息";
            // Unsubscribing on both events is harmless, since a second removal does nothing.
            CSysEvent.SensorEventThread += AddLine;
            FormClosed += (s, e) => EventClose();
            Disposed += (s, e) => EventClose();
        }

        private void EventClose()
        {
            CSysEvent.SensorEventThread -= AddLine;
        }
    }
}
