/*
 * Turns one analog sensor reading into an alarm message, but only when that sensor's alarm state
 * changes. UpdateInfo first checks that alarms are enabled and that the two limits differ. It then
 * converts the raw value with the model's MathAIValue, classifies it with MathAlarm, and formats a
 * message for that state. The message passes through a CAlarmPolicy owned by this instance, which
 * returns an empty string whenever the state equals the last one it saw. CAlarmService polls and
 * reads the public del, KeepTime and offline fields.
 */
using JYEquipAlarm;
using JYModel.Sensor;
using System;

namespace JYEquipAlarm
{
    /// <summary>
    /// 模拟量报警
    /// </summary>
    public class CAIAlarm
    {
        /// <summary>
        /// 传感器模型
        /// </summary>
        public sys_SensorInfoModel model = new sys_SensorInfoModel(0);

        /// <summary>
        /// Each sensor has its own policy. Its remembered last state is what suppresses repeats, so
        /// sharing one policy would mix the states of different sensors.
        /// </summary>
        CAlarmPolicy alarmpolicy = new CAlarmPolicy();

        /// <summary>
        /// 保持标记
        /// </summary>
        public int NowAlarmFlag;

        /// <summary>
        /// 删除标记
        /// </summary>
        public bool del;

        /// <summary>
        /// CAlarmService sets this to a deadline whenever the online state flips, and announces the
        /// change only once the deadline has passed.
        /// </summary>
        public DateTime KeepTime = DateTime.Now;

        /// <summary>
        /// 是否离线
        /// </summary>
        public bool isOffline = true;

        /// <summary>
        /// 是否离线标记
        /// </summary>
        public bool isOffLineFlag = true;

        /// <summary>
        /// 模拟量报警构造函数
        /// </summary>
        /// <param name="_model">模型</param>
        public CAIAlarm(sys_SensorInfoModel _model)
        {
            // The policy starts with a previous state of 0, so a first reading classified as 0
            // produces no message.
            update(_model);
        }

        /// <summary>
        /// 数据更新
        /// </summary>
        /// <param name="_model">模型</param>
        public void update(sys_SensorInfoModel _model)
        {
            // Only the model reference is replaced. The policy and the offline flags survive a
            // database reload, so an alarm that is already active is not announced again.
            model = _model;
        }

        private string AlarmInfo(int flag, string info)
        {
            // The message is returned only when the flag differs from the previous call's flag;
            // for example, flags 1, 1, 0 give a message, then "", then a message.
            if (alarmpolicy.IsAlarm(flag))
            {
                return info;
            }
            return "";
        }

        /// <summary>
        /// 更新值
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public string UpdateInfo(double val)
        {
            //判断是否报警
            if (model.fIsAlarmEn == 0)
            {
                // Alarms are disabled, so neither NowAlarmFlag nor the policy is touched.
                return "";
            }
            //如果上下限相等则不进行判断
            if (model.fAlarmH == model.fAlarmL)
            {
                // Equal high and low limits are treated as unconfigured limits, so no
                // classification is done.
                return "";
            }
            //计算值
            double afval = model.MathAIValue(val);

            // The branches below read the result as 1 for high, 2 for low, -1 for offline, and any
            // other value as cleared.
            NowAlarmFlag = model.MathAlarm(afval);
            if (NowAlarmFlag == 1)
            {
                // "G4" keeps four significant digits; for example, 23.456 is shown as 23.46.
                return AlarmInfo(NowAlarmFlag, string.Format("{0}发生上限报警。[当前:{1} {2}] 。", model.fName, afval.ToString("G4"),model.fUNIT));
            }
            else if (NowAlarmFlag == 2)
            {
                return AlarmInfo(NowAlarmFlag, string.Format("{0}发生下限报警。[当前:{1} {2}] 。", model.fName,afval.ToString("G4"), model.fUNIT));
            }
            else if (NowAlarmFlag == -1)
            {
                return AlarmInfo(NowAlarmFlag, string.Format("{0}发生离线报警。[当前:{1} {2}] 。", model.fName,afval.ToString("G4"), model.fUNIT));
            }
            else
            {
                // Any other flag, including 0, gives the cleared message, and the policy lets it
                // through only right after a different flag.
                return AlarmInfo(NowAlarmFlag, string.Format("{0}解除报警。[当前:{1} {2}] 。", model.fName,afval.ToString("G4"), model.fUNIT));
            }
        }
    }

    /// <summary>
    /// 报警策略
    /// </summary>
    public class CAlarmPolicy
    {
        /// <summary>
        /// 报警计数
        /// </summary>
        int alarmcnt = 0;

        /// <summary>
        /// 前报警标记
        /// </summary>
        int prevalarm = 0;

        DateTime alarmtime = DateTime.Now;

        /// <summary>
        /// 是否报警
        /// </summary>
        /// <param name="alarmflag">报警标记</param>
        /// <returns></returns>
        public bool IsAlarm(int alarmflag)
        {
            // Only prevalarm decides the result; the time and count set below are not read in this
            // class.
            if (prevalarm != alarmflag)
            {
                prevalarm = alarmflag;
                alarmtime = DateTime.Now;
                alarmcnt = 10;

                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
