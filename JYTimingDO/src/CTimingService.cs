/*
 * Keeps per-sensor timing objects in step with the database and drives them from one background
 * thread. InitEvent starts the thread. After a ten-second delay the thread loops about every 100
 * ms: it reloads sensors and timing records when the database sync counter has changed, then calls
 * DealTiming on every entry. Entries are reused across reloads so their lockout state survives.
 */
using JYDAL;
using JYModel;
using JYModel.Sensor;
using JYModel.SensorLogic;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace JYTimingDO
{
    public class CTimingService
    {
        /// <summary>
        /// Keyed by the sensor fID as a string.
        /// </summary>
        public static Dictionary<string, CDOSensorTiming> DicDOTimingModel = new Dictionary<string, CDOSensorTiming>();


        public static Thread m_syncthread;
        /// <summary>
        /// The sync counter value at the last completed reload. It starts at 0, so the first pass
        /// reloads unless the counter is also 0.
        /// </summary>
        public static int dbsynctime = 0;
        
        public static void InitEvent()
        {
            m_syncthread = new Thread(new ThreadStart(SysTiming));
            m_syncthread.IsBackground = true;
            m_syncthread.Start();
        }
        public static void SysTiming()
        {
            var stopWatch = new System.Diagnostics.Stopwatch();
            System.Threading.Thread.Sleep(10 * 1000);
            while (m_syncthread.IsAlive)
            {
                try
                {
                    System.Threading.Thread.Sleep(100);
                    stopWatch.Reset();
                    stopWatch.Start();
                    SyncEquipInfo();
                    DealTiming();
                    stopWatch.Stop();

                    // Stores this pass's elapsed milliseconds in slot 6 of the shared array.
                    // Exceptions from a pass are caught and the loop goes on.
                    JYUtil.Sys.CSysConfig.ThreadTime[6] = stopWatch.ElapsedMilliseconds;

                }
                catch (Exception)
                {
                    
                }
            }
        }

        public static void SyncEquipInfo()
        {
            // The lists are reloaded only when the database sync counter has changed since the
            // last load. The counter is stored once the load has finished, so a load that throws
            // is tried again on the next pass.
            int synctime = JYDBSync.CDBSync.dbsynctime;
            if (dbsynctime == synctime)
                return;

            

            #region DO定时操作

            // Mark-and-sweep: every entry is marked here, each loaded sensor clears its mark, and
            // entries still marked are removed below.
            foreach (var _model in DicDOTimingModel.Values)
            {
                _model.del = true;
            }

            sys_SensorInfoServices sser = new sys_SensorInfoServices();
            // Only sensors with fSensorMode 0 get or keep an entry.
            string strwhere = "fSensorMode=0";
            var sensors = sser.GetModels(strwhere);

            sys_SensorTimingServices tser = new sys_SensorTimingServices();
            List<CSensorTimingModel> listmodel = tser.GetModels(null);


            string key = "";
            foreach (var model in sensors)
            {
                key = model.fID.ToString();

                if (!DicDOTimingModel.ContainsKey(key))
                {
                    DicDOTimingModel.Add(key, new CDOSensorTiming(model));
                }
                else
                {
                    DicDOTimingModel[key].update(model);
                }
                DicDOTimingModel[key].del = false;
                // Reset first so that a sensor whose timing record is gone stops running. When
                // several records carry the same fFlag, the last one in the list wins.
                DicDOTimingModel[key].m_timingmodel = null;


                //添加定时模型
                foreach (var timingmodel in listmodel)
                {
                    if (timingmodel.fFlag == key)
                    {
                        DicDOTimingModel[key].m_timingmodel = timingmodel;
                    }
                }
            }

            List<string> listdel = new List<string>();
            listdel.Clear();
            //剔除已不存在的设备
            foreach (var dkey in DicDOTimingModel.Keys.ToList())
            {
                if (DicDOTimingModel[dkey].del)
                {
                    listdel.Add(dkey);
                }
            }
            foreach (var skey in listdel)
            {
                DicDOTimingModel.Remove(skey);
            }
            dbsynctime = synctime;

            #endregion


        }

        public static void DealTiming()
        {
            #region DO定时操作
            foreach (var _model in DicDOTimingModel.Values)
            {
                _model.DealTiming();
            }
            #endregion


        }

        

    }

}
