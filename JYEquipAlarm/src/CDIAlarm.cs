/*
 * Reports alarm changes for one digital sensor. An on state becomes flag 1 and an off state
 * becomes flag 0. The sensor's own CAlarmPolicy passes a message only when the flag differs from
 * the previous call. Like CAIAlarm, it holds the del, KeepTime and offline fields that
 * CAlarmService uses for syncing and for delayed online/offline announcements.
 */
using JYEquipAlarm;
using JYModel.Sensor;
using System;

namespace JYEquipAlarm
{
    /// <summary>
    /// 开关量报警
    /// </summary>
    public class CDIAlarm
    {
        /// <summary>
        /// 传感器模型
        /// </summary>
        public sys_SensorInfoModel model = new sys_SensorInfoModel(0);

        /// <summary>
        /// This policy's remembered flag starts at 0, so a first off reading is silent and a first
        /// on reading raises an alarm.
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
        /// Set by CAlarmService to now plus 30 seconds on each online/offline flip.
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
        /// 开关量报警构造函数
        /// </summary>
        /// <param name="_model">模型</param>
        public CDIAlarm(sys_SensorInfoModel _model)
        {
            // The initial offline flags are true, so the sensor must read successfully for 30
            // seconds before its values are evaluated.
            update(_model);
        }

        /// <summary>
        /// 数据更新
        /// </summary>
        /// <param name="_model">模型</param>
        public void update(sys_SensorInfoModel _model)
        {
            // The alarm state is kept across reloads because only the model is swapped.
            model = _model;
        }

        private string AlarmInfo(int flag, string info)
        {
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
        public string UpdateInfo(bool val)
        {
            //判断是否报警
            if (model.fIsAlarmEn == 0)
            {
                // Returns before the flag and policy are updated, so enabling alarms later
                // compares against the state from before they were disabled.
                return "";
            }
            //报警处理
            if (val == true)
            {
                NowAlarmFlag = 1;
            }
            else
            {
                NowAlarmFlag = 0;
            }


            // Only two messages are possible, alarm for flag 1 and cleared for flag 0, and each is
            // passed only on a change.
            if (NowAlarmFlag == 1)
            {
                return AlarmInfo(NowAlarmFlag, string.Format("{0}发生报警。", model.fName));
            }
            else
            {
                return AlarmInfo(NowAlarmFlag, string.Format("{0}解除报警。", model.fName));
            }
        }
    }
}
