/*
 * Runs every sensor-logic rule on one background thread started by InitEvent(). After a ten-second
 * start delay, the loop sleeps 100 ms on each pass. It then reloads the rule set from CDBSync when
 * its sync counter has changed and calls DealLogic() on every rule instance. The pass's elapsed
 * milliseconds go into CSysConfig.ThreadTime[7], and exceptions inside a pass are caught so the
 * loop keeps going.
 */
using EquipServer;
using JYDBSync;
using JYModel.SensorLogic;
using JYUtil.Sys;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace JYLogicDO
{
    public class CLogicDOService
    {

        public static Thread m_syncthread;

        public static void InitEvent()
        {

            m_syncthread = new Thread(new ThreadStart(SysDOLogic));
            m_syncthread.IsBackground = true;
            m_syncthread.Start();
        }




        /// <summary>
        /// Rule instances keyed by model fID; reloads reuse existing entries, so their timers and
        /// last command time persist.
        /// </summary>
        public static Dictionary<string, CDOSensorLogic> DicDOLogicModel = new Dictionary<string, CDOSensorLogic>();
        /// <summary>
        /// The last CDBSync.dbsynctime handled; it starts at 0.
        /// </summary>
        public static int dbsynctime = 0;
        public static void SysDOLogic()
        {
            Stopwatch stopwatch = new Stopwatch();
            Thread.Sleep(10000);
            while (m_syncthread.IsAlive)
            {
                try
                {
                    Thread.Sleep(100);
                    stopwatch.Reset();
                    stopwatch.Start();
                    SyncEquipInfo();
                    DealLogic();
                    stopwatch.Stop();
                    CSysConfig.ThreadTime[7] = stopwatch.ElapsedMilliseconds;
                }
                catch (Exception e)
                {

                }
            }
        }



        /// <summary>
        /// 被调值转变智能策略逻辑类
        /// </summary>
        public static void SyncEquipInfo()
        {
            // Reloads only when CDBSync.dbsynctime differs from the value seen last, so unchanged
            // configuration costs nothing. The value is stored once the reload has finished, so a
            // reload that throws is tried again on the next pass.
            int synctime = CDBSync.dbsynctime;
            if (dbsynctime == synctime)
            {
                return;
            }
            // Marks every rule, then clears the mark for each one still in m_SensorLogicInfo; the
            // ones still marked are removed afterwards. A duplicate fID in the source updates the
            // same instance, so the last model wins.
            foreach (CDOSensorLogic eqmodel in DicDOLogicModel.Values)
            {
                eqmodel.del = true;
            }

            { 
                string fID="";

                foreach (CSensorLogicModel model in CDBSync.m_SensorLogicInfo)
                {
                    fID = model.fID.ToString();
                    if (!DicDOLogicModel.ContainsKey(fID))
                    {
                        DicDOLogicModel.Add(fID, new CDOSensorLogic(model));
                    }
                    else
                    {
                        DicDOLogicModel[fID].update(model);
                    }
                    DicDOLogicModel[fID].del = false;

                }
            }

            List<string> removelist = new List<string>(); removelist.Clear();
            foreach (string key in DicDOLogicModel.Keys)
            {
                if (DicDOLogicModel[key].del)
                {
                    removelist.Add(key);
                }
            }

            // Removal goes through a separate list because a Dictionary cannot be changed while
            // its keys are being enumerated.
            foreach (string key in removelist)
            {
                DicDOLogicModel.Remove(key);
            }
            dbsynctime = synctime;
        }

        /// <summary>
        /// 逻辑处理
        /// </summary>
        public static void DealLogic()
        {
            foreach (CDOSensorLogic logicmodel in DicDOLogicModel.Values)
            {
                logicmodel.DealLogic();
            }
        }

    }

}
