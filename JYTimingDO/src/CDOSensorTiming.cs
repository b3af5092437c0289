/*
 * Runs scheduled on/off switching of one sensor's digital output. The service keeps one object per
 * sensor, refreshes its sensor and timing records, and calls DealTiming on each pass. DealTiming
 * checks each of the four slots of every schedule entry against the clock and sends an output
 * command when a slot matches. A CTimingOpr kept per schedule ID stops a slot from firing twice
 * within ten seconds.
 */
using JYModel;
using JYModel.Sensor;
using JYModel.SensorLogic;
using System;
using System.Collections.Generic;

namespace JYTimingDO
{
    public class CDOSensorTiming
    {
        public sys_SensorInfoModel m_model = null;
        public CSensorTimingModel m_timingmodel = new CSensorTimingModel();
        /// <summary>
        /// Lockout state per schedule fID. It survives reloads because the service reuses this
        /// object, so a slot that just fired does not fire again after a refresh.
        /// </summary>
        public Dictionary<string, CTimingOpr> DicTimingFlag = new Dictionary<string, CTimingOpr>();
        /// <summary>
        /// Reload mark set by the service: entries still true after a reload are removed.
        /// </summary>
        public bool del = false;
        public CDOSensorTiming(sys_SensorInfoModel _model)
        {
            update(_model);
        }

        public void update(sys_SensorInfoModel _model)
        {
            m_model = _model;
        }

        public void DealTiming()
        {
            // m_timingmodel is null when no timing record matched this sensor on the last reload.
            if (!m_model.fParam.basicParam.EnableTimingOpr)
                return;
           
            if (m_timingmodel == null) return;
            List<sys_SensorTimingModel> listTiming = m_timingmodel.fParam.listTiming;
            if (listTiming == null)
                return;
            foreach (sys_SensorTimingModel timemodel in listTiming)
            {
                DealSensorTiming(timemodel);
            }
        }

        private void DealSensorTiming(sys_SensorTimingModel model)
        {

            // fWorkMode 0 disables the entry, and 2 adds a weekday filter (fWeek is indexed from
            // Sunday as 0). The date range compares dates only and includes both ends.
            if (model.fWorkMode == 0) return;
            if (DateTime.Now.Date < model.fBeginTime.Date || DateTime.Now.Date > model.fEndTime.Date)
                return;
            if (model.fWorkMode == 2)
            {
                int day = (int)DateTime.Now.DayOfWeek;
                if (model.fWeek[day] == false)
                    return;
            }

            // Ignored hour or minute fields are left out, so an entry that ignores hours matches
            // every hour. Example: at 08:30:15 with minutes ignored, nowtime = 15 + 8*3600 =
            // 28815.
            int nowtime = DateTime.Now.Second;
            if (!model.IsHourIgnore)
                nowtime += DateTime.Now.Hour * 3600;
            if (!model.IsMinuteIgnore)
                nowtime += DateTime.Now.Minute * 60;

            TimeSpan timespan = new TimeSpan();

            if (!DicTimingFlag.ContainsKey(model.fID))
                DicTimingFlag.Add(model.fID,new CTimingOpr());

            var tflag = DicTimingFlag[model.fID];
            for (int i = 0; i < 4; i++)
            {
                // The slot is split the same way as nowtime. Example: 30615 s gives 8 h 30 min 15
                // s, so with minutes ignored tsecond = 28815.
                timespan = TimeSpan.FromSeconds(model.fDOTime[i]);
                int tsecond = timespan.Seconds;
                if (!model.IsHourIgnore)
                    tsecond += timespan.Hours * 3600;
                if (!model.IsMinuteIgnore)
                    tsecond += timespan.Minutes * 60;
                // The window is six seconds wide, so a late pass still fires. Because of &&,
                // oprflag runs only inside the window, and its ten-second lockout covers the whole
                // window.
                if (nowtime >= tsecond && nowtime <= tsecond + 5 && tflag.oprflag(i) > 0)
                {
                    string errString = "";
                    // State 2 switches the output on and state 1 switches it off. Other states
                    // skip the slot, although oprflag has already stamped it.
                    switch (model.fDOState[i])
                    {
                        case 2:
                            errString = string.Format("当前时间{0}.    定时打开{1}", DateTime.Now.ToLongTimeString(), m_model.fName);
                            JYDelegate.SysEvent.CSysEvent.SysEventShowThread(errString, JYUtil.Log.LogType.Info);
                            if (JYUtil.Sys.CSysConfig.HintTimingOpr)
                                JYUtil.Helper.CSoundHelper.speakinfo(string.Format("定时打开{0}", m_model.fName));
                            errString = EquipServer.CEquipServer.SetSensorDOValue(m_model.fID.ToString(), true, 0);
                            // Any reply that does not start with this prefix is logged as a failed
                            // timed operation.
                            if (!errString.StartsWith("手动操作"))
                            {
                                JYDelegate.SysEvent.CSysEvent.SysEventShowThread(string.Format("【定时操作异常】【{0}】{1}", m_model.fName, errString), JYUtil.Log.LogType.Info);
                            }
                            break;
                        case 1:
                            errString = string.Format("当前时间{0}.    定时关闭{1}", DateTime.Now.ToLongTimeString(), m_model.fName);
                            JYDelegate.SysEvent.CSysEvent.SysEventShowThread(errString, JYUtil.Log.LogType.Info);
                            if (JYUtil.Sys.CSysConfig.HintTimingOpr)
                                JYUtil.Helper.CSoundHelper.speakinfo(string.Format("定时关闭{0}", m_model.fName));
                            errString = EquipServer.CEquipServer.SetSensorDOValue(m_model.fID.ToString(), false, 0);
                            if (!errString.StartsWith("手动操作"))
                            {
                                JYDelegate.SysEvent.CSysEvent.SysEventShowThread(string.Format("【定时操作异常】【{0}】{1}", m_model.fName, errString), JYUtil.Log.LogType.Info);
                            }
                            break;
                        default:
                            continue;
                            
                    }
                }

            }
        }
    }
    public class CTimingOpr
    { 
        /// <summary>
        /// Fires (returns 1 and stamps the slot) when the last stamp is over ten seconds old or
        /// lies in the future. Otherwise it returns 0, and slots 4 and up return -1. New slots hold
        /// DateTime.MinValue, so the first call fires.
        /// </summary>
        public int oprflag(int slot)
        {
            if (slot >= 4)
            {
                return -1;
            }
            if (OprTime[slot].AddSeconds(10) < DateTime.Now ||OprTime[slot] > DateTime.Now)
            {
                OprTime[slot] = DateTime.Now;
                return 1;
            }
            return 0;
        }
       public DateTime[] OprTime= new DateTime[4];
    }
}
