/*
 * Provides process-wide callback slots for alarm, sensor, system-event, user-operation, save and
 * UI command notifications, plus two shared flags.
 */
using JYUtil;

namespace JYDelegate.SysEvent
{
    public static class CSysEvent
    {
        public static AlarminfoDelegate AlarminfoShowThread;
        public static SensorEventDelegate SensorEventThread;
        public static SysEventDelegate SysEventShowThread;
        public static UserOprDelegate UserOprThread;
        public static UISaveDelegate UISaveThread;
        public static UICommondEventDelegate UICommondEventThread;
        /// <summary>
        /// Both flags start false. The class has no methods, so only code outside it sets them.
        /// </summary>
        public static bool IsClosing;
        public static bool IsExit;

        /// <summary>
        /// Optional parameters are filled in at the call site from the delegate type. So
        /// AlarminfoShowThread(msg) passes LogType.Info and "info", whatever defaults the handler
        /// method declares.
        /// </summary>
        public delegate void AlarminfoDelegate(string info, JYUtil.Log.LogType type = JYUtil.Log.LogType.Info, string infotype = "info");

        public delegate void SensorEventDelegate(string info, JYUtil.Log.LogType type = JYUtil.Log.LogType.Info);

        public delegate void SysEventDelegate(string info, JYUtil.Log.LogType type = JYUtil.Log.LogType.Info);

        public delegate void UICommondEventDelegate(string opr, string info);

        public delegate void UISaveDelegate();

        public delegate void UserOprDelegate(string info, JYUtil.Log.LogType type = JYUtil.Log.LogType.Info);
    }
}
