/*
 * Runs a background loop that keeps one alarm object per configured sensor in step with the
 * database and polls every tracked sensor on each pass. SyncEquipInfo reloads sensor models only
 * when CDBSync.dbsynctime changes. It adds, updates or removes entries in two static dictionaries
 * keyed by sensor ID. DealAlarm then reads each digital and analog value from CEquipServer and
 * delays online/offline announcements through KeepTime. When a sensor is steadily online,
 * DealAlarm passes its value to UpdateInfo and shows, sounds and optionally speaks any message
 * that comes back. Both steps run on this one thread, sync first and then alarms, about once per
 * second.
 */
using JYDAL;
using JYDBSync;
using JYDelegate.SysEvent;
using JYEquipAlarm;
using JYModel.Sensor;
using JYModel.Station;
using JYUtil.Helper;
using JYUtil.Log;
using JYUtil.Sys;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace JYEquipAlarm
{
    public class CAlarmService
    {
        /// <summary>
        /// Keyed by fID as a string. SyncEquipInfo fills these dictionaries and DealAlarm iterates
        /// them.
        /// </summary>
        public static Dictionary<string, CDIAlarm> DicDIAlarmModel = new Dictionary<string, CDIAlarm>();
        public static Dictionary<string, CAIAlarm> DicAIAlarmModel = new Dictionary<string, CAIAlarm>();

        public static Thread m_syncthread;

        /// <summary>
        /// The last CDBSync stamp that was applied. It starts at 0, so the first pass reloads
        /// unless the source stamp is also 0.
        /// </summary>
        public static int dbsynctime = 0;

        public static void InitEvent()
        {
            // A background thread does not keep the process alive on exit.
            m_syncthread = new Thread(SysTiming) { IsBackground = true };
            //启动
            m_syncthread.Start();
        }

        /// <summary>
        /// 系统定时执行任务
        /// </summary>
        public static void SysTiming()
        {

            Stopwatch watch = new Stopwatch();
            // Waits 10 seconds before the first pass.
            Thread.Sleep(10000);
            while (m_syncthread.IsAlive)
            {
                // An exception anywhere aborts the rest of that pass only; the loop tries again
                // after the next one-second sleep.
                try
                {
                    //报警服务睡眠
                    Thread.Sleep(1000);
                    // The measured time covers sync plus alarm handling but not the sleep, and it
                    // is stored in slot 4 of CSysConfig.ThreadTime.
                    watch.Reset();
                    watch.Start();
                     //同步数据库
                    SyncEquipInfo();
                    //处理报警
                    DealAlarm();
                    watch.Stop();
                    CSysConfig.ThreadTime[4] = watch.ElapsedMilliseconds;
                }
                catch (Exception)
                {
                }
            }
        }



        /// <summary>
        /// 同步设备设备信息
        /// </summary>
        public static void SyncEquipInfo()
        {
            //判断数据库更新时间，没有更新就不同步
            int synctime = CDBSync.dbsynctime;
            if (dbsynctime == synctime)
            {
                return;
            }
            // The stamp is stored once the reload has finished, so a reload that throws is tried
            // again on the next pass.


            foreach (var item in DicDIAlarmModel.Values)
            {
                // Mark and sweep: every entry is marked for deletion, sensors found in the
                // database are unmarked below, and entries still marked are removed at the end.
                item.del = true;
            }

            foreach (var item in DicAIAlarmModel.Values)
            {
                item.del = true;
            }


            List<sys_SensorInfoModel> listsensor = new sys_SensorInfoServices().GetModels(null);

            string keystring = "";

            foreach (var item in listsensor)
            {
                // The same string key is used for lookup, insertion and removal.
                keystring = item.fID.ToString();
                switch (item.fSensorMode)
                {
                    case (int)SensorMode.DI: //开关量	


                        //增加列表
                        if (!DicDIAlarmModel.ContainsKey(keystring))
                        {
                            // A new entry starts offline, with a fresh policy and the KeepTime of
                            // its creation.
                            DicDIAlarmModel.Add(keystring, new CDIAlarm(item));
                        }
                        else
                        {
                            // An existing entry keeps its offline flags and policy state; only the
                            // model is swapped.
                            DicDIAlarmModel[keystring].update(item);
                        }
                        DicDIAlarmModel[keystring].del = false;
                        break;

                    // Modes 2 to 5 are all analog sensors and share the same handling.
                    case 2: //模拟量	电流(mA)
                    case 3: //模拟量	电压(V)
                    case 4: //模拟量	温度(℃)
                    case 5: //模拟量	湿度(% RH)

                        if (!DicAIAlarmModel.ContainsKey(keystring))
                        {
                            DicAIAlarmModel.Add(keystring, new CAIAlarm(item));
                        }
                        else
                        {
                            DicAIAlarmModel[keystring].update(item);
                        }
                        DicAIAlarmModel[keystring].del = false;
                        break;

                    // These modes get no entry and stay marked, so a sensor whose mode changes
                    // from DI to DO is swept out below.
                    case (int)SensorMode.DO:
                    default:
                        //不会出现
                        break;
                }
            }


            //删除列表
            List<string> listkey = new List<string>();
            // Keys are collected first because removing from a Dictionary while enumerating its
            // Keys throws InvalidOperationException.
            listkey.Clear();
            foreach (var item in DicAIAlarmModel.Keys)
            {
                if (DicAIAlarmModel[item].del)
                {
                    listkey.Add(item);
                }
            }
            foreach (var item in listkey)
            {
                DicAIAlarmModel.Remove(item);
            }

            listkey.Clear();
            foreach (var item in DicDIAlarmModel.Keys)
            {
                if (DicDIAlarmModel[item].del)
                {
                    listkey.Add(item);
                }
            }
            foreach (var item in listkey)
            {
                DicDIAlarmModel.Remove(item);
            }
            // Reached only after a full reload without an exception.
            dbsynctime = synctime;
        }

        /// <summary>
        /// 处理报警
        /// </summary>
        public static void DealAlarm()
        {
            //开关量报警信息
            string alarminfo = "";

            // Digital sensors use a 30-second delay before an online or offline change is
            // announced.
            foreach (var item in DicDIAlarmModel.Values)
            {
                //获设备取值
                int val = EquipServer.CEquipServer.GetDIValue(item.model.fLinkInfo, item.model.fAddr, item.model.fSensorAddr);

                //取数据不成功返回离线
                if (val == -1)
                {
                    // A value of -1 means the read failed. KeepTime restarts only on a transition,
                    // so a steady outage does not keep pushing the deadline back.
                    if (!item.isOffline)
                    {
                        item.isOffline = true;
                        item.KeepTime = DateTime.Now.AddSeconds(30);
                    }
                }
                else
                {
                    if (item.isOffline)
                    {
                        item.isOffline = false;
                        item.KeepTime = DateTime.Now.AddSeconds(30);
                    }
                }



                //报警播报
                if (item.isOffLineFlag != item.isOffline)//发生变化
                {
                    // Example: a sensor fails at time t, and the change is announced on the first
                    // pass after t+30s. If it recovers before then, isOffline again equals
                    // isOffLineFlag and nothing is announced.
                    if (item.KeepTime < DateTime.Now)
                    {

                        item.isOffLineFlag = item.isOffline;
                        CSoundHelper.SysSound("警告");

                        if (item.isOffLineFlag == true)
                        {
                            alarminfo = item.model.fName + "发生离线报警";
                        }
                        else
                        {
                            alarminfo = item.model.fName + "已上线";
                        }
                        CSysEvent.AlarminfoShowThread(alarminfo, LogType.报警日志);
                        if (CSysConfig.HintAlarm)
                        {
                            CSoundHelper.speakinfo(alarminfo);
                        }
                    }
                }
                else
                {
                    // Values are evaluated only while the confirmed state is online, and not while
                    // an online/offline change is still pending.
                    if (item.isOffLineFlag == false)
                    {
                        //报警
                        alarminfo = item.UpdateInfo(val == 0 ? false : true);
                        // An empty result means the alarm state did not change, or that alarms are
                        // disabled.
                        if (alarminfo != "" && alarminfo != null)
                        {
                            CSoundHelper.SysSound("警告");
                            CSysEvent.AlarminfoShowThread(alarminfo, LogType.报警日志);
                            if (CSysConfig.HintAlarm)
                            {
                                CSoundHelper.speakinfo(alarminfo);
                            }
                        }
                    }
                }



            }


            //模拟量报警信息
            string aialarminfo = "";

            // Analog sensors use the same scheme with a 5-second delay.
            foreach (var item in DicAIAlarmModel.Values)
            {
                //获设备取值
                double val = EquipServer.CEquipServer.GetAIValue(item.model.fLinkInfo, item.model.fAddr, item.model.fSensorAddr);

                //取数据不成功返回离线
                if (val == -0.0001)
                {
                    if (!item.isOffline)
                    {
                        item.isOffline = true;
                        item.KeepTime = DateTime.Now.AddSeconds(5);
                    }
                }
                else
                {
                    if (item.isOffline)
                    {
                        item.isOffline = false;
                        item.KeepTime = DateTime.Now.AddSeconds(5);
                    }
                }



                //报警播报
                if (item.isOffLineFlag != item.isOffline)//发生变化
                {
                    if (item.KeepTime < DateTime.Now)
                    {

                        item.isOffLineFlag = item.isOffline;
                        CSoundHelper.SysSound("警告");

                        if (item.isOffLineFlag == true)
                        {
                            aialarminfo = item.model.fName + "发生离线报警";
                        }
                        else
                        {
                            aialarminfo = item.model.fName + "已上线";
                        }
                        CSysEvent.AlarminfoShowThread(aialarminfo, LogType.报警日志);
                        if (CSysConfig.HintAlarm)
                        {
                            CSoundHelper.speakinfo(aialarminfo);
                        }
                    }
                }
                else
                {
                    // A confirmed offline analog sensor is never passed to UpdateInfo, so its
                    // policy keeps the last state it had before the outage.
                    if (item.isOffLineFlag == false)
                    {
                        //报警
                        aialarminfo = item.UpdateInfo(val);
                        if (aialarminfo != "" && aialarminfo != null)
                        {
                            CSoundHelper.SysSound("警告");
                            CSysEvent.AlarminfoShowThread(aialarminfo, LogType.报警日志);
                            if (CSysConfig.HintAlarm)
                            {
                                CSoundHelper.speakinfo(aialarminfo);
                            }
                        }
                    }
                }



            }


        }


    }

}
