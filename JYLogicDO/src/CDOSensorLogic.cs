/*
 * Evaluates one sensor-logic rule per call and drives a digital output from the result.
 * DealLogic() checks that the target sensor exists and allows logic operation, waits out a
 * two-second pause after its last command, then walks the rule's condition tree. Basic conditions
 * read live DO, DI or AI values through CEquipServer and must hold for their configured time;
 * timing conditions check a date window and a weekday. A true tree applies opr.oprmode and a false
 * one opr.oprmode2, and each switches the output only when it is not already in the wanted state.
 * Hold timers in DicTimingFlag and the last command time in OprTime live on the instance, so the
 * instance must be kept across ticks.
 */
using EquipServer;
using JYDBSync;
using JYDelegate.SysEvent;
using JYModel;
using JYModel.Sensor;
using JYModel.SensorLogic;
using JYUtil;
using JYUtil.Helper;
using JYUtil.Log;
using JYUtil.Sys;
using System;
using System.Collections.Generic;

namespace JYLogicDO
{
    public class CDOSensorLogic
    {
        /// <summary>
        /// Replaced by update(); the hold timers and OprTime stay on the instance, so a reload does
        /// not restart them.
        /// </summary>
        public CSensorLogicModel m_model;

        /// <summary>
        /// Mark-and-sweep flag used by CLogicDOService.SyncEquipInfo: it is set before a reload and
        /// cleared for rules still present, and instances left true are removed.
        /// </summary>
        public bool del = false;
        public bool changeflag = false;
        /// <summary>
        /// Time of the last output command; it starts at construction, so a new rule also waits two
        /// seconds before acting.
        /// </summary>
        public DateTime OprTime = DateTime.Now;

        /// <summary>
        /// Per basic-condition hold timers, keyed by condition fID, type, sensor and threshold (the
        /// conditions of one AND group share an fID), kept across ticks so hold durations survive
        /// between evaluations.
        /// </summary>
        public Dictionary<string, CLogicOpr> DicTimingFlag = new Dictionary<string, CLogicOpr>();

        public CDOSensorLogic(CSensorLogicModel _model)
        {
            this.update(_model);
        }


        public void update(CSensorLogicModel _model)
        {
            this.m_model = _model;
        }


        public void DealLogic()
        {
            if (m_model == null)
            {
                return;
            }
            fSensorLogicParam param = m_model.fParam;

            string sensorid = param.opr.sensorid;

            sys_SensorInfoModel sensorinfomodel = CDBSync.FindSensorInfoModel(sensorid);
            // The rule is skipped entirely when the controlled sensor is gone (deleted, or none
            // chosen) or has logic operation disabled.
            if (sensorinfomodel == null || !sensorinfomodel.fParam.basicParam.EnableLogicOpr)
            {
                return;
            }



            // Gives the output two seconds after a command, e.g. a switch at 10:00:00 blocks
            // evaluation until 10:00:02; condition timers are not updated during that time because
            // no condition is evaluated.
            if ((this.OprTime.AddSeconds(2)) > DateTime.Now)
            {
                return;
            }

            // Starts at the action node opr.fID, so the rule holds when any top-level branch
            // holds.
            if (this.DealLogic(param.opr.fID, param))
            {
                this.DealCOprLogicValid(param.opr);
            }
            else
            {
                this.DealCOprLogicInValid(param.opr);
            }

        }

        /// <summary>
        /// Walks the condition tree: children whose fParentID equals fID are OR-ed, so the first
        /// child that holds (with its own children, recursively) returns true.
        /// </summary>
        public bool DealLogic(string fID, fSensorLogicParam fparam)
        {
            // For the action node its own conditions are skipped and only its children count. For
            // any other node every basic and timing condition with this fID must hold (AND), and
            // the first one that fails stops the rest from being evaluated this tick, leaving
            // their hold timers as they were.
            if (fparam.opr.fID != fID)
            {
                foreach (CBasicLogic cbasiclogic in fparam.listBasic)   //基本逻辑操作
                {
                    if (cbasiclogic.fID != fID)
                    {
                        continue;
                    }
                    if (!this.DealCBasicLogic(cbasiclogic))
                    {
                        return false;
                    }
                }


                foreach (CTimingLogic ctiminglogic in fparam.listTiming)
                {
                    if (ctiminglogic.fID != fID)
                    {
                        continue;
                    }
                    if (!this.DealCTimingLogic(ctiminglogic))
                    {
                        return false;
                    }
                }
                // A node without children holds by its own condition alone.
                if (!fparam.listBasic.Exists(b => b.fParentID == fID) && !fparam.listTiming.Exists(t => t.fParentID == fID))
                {
                    return true;
                }
            }

            // Example: a node with own conditions A and B and child groups C and D holds when A
            // and B hold and C or D holds; with no children it holds on A and B alone. Basic
            // children are tried before timing children.
            foreach (CBasicLogic cbasiclogic in fparam.listBasic)
            {
                if (cbasiclogic.fParentID != fID)
                {
                    continue;
                }
                if (!this.DealLogic(cbasiclogic.fID, fparam))
                {
                    continue;
                }

                return true;

            }


            foreach (CTimingLogic ctiminglogic in fparam.listTiming)
            {
                if (ctiminglogic.fParentID != fID)
                {
                    continue;
                }
                if (!this.DealLogic(ctiminglogic.fID, fparam))
                {
                    continue;
                }
                return true;
            }


            // Reached when no child holds; for the action node this also covers a rule with no
            // conditions at all.
            return false;

        }


        /// <summary>
        /// Debounces one basic condition: the status must stay unchanged for oprtime seconds before
        /// oprmode is tested. Example: with oprtime 5 and oprmode 1, if the status turns 1 at
        /// 12:00:00, calls until 12:00:05 return false and later ones return true while it stays 1.
        /// Any status change restarts the wait.
        /// </summary>
        private bool DealCBasicLogic(CBasicLogic basiclogic, int logicstatus)
        {
            string key = basiclogic.fID + "_" + basiclogic.logictype + basiclogic.sensorid + "_" + basiclogic.oprvalue;
            if (!DicTimingFlag.ContainsKey(key))
            {
                DicTimingFlag.Add(key, new CLogicOpr());
                // A new entry starts at -2 so that a first status other than -2 counts as a change
                // and starts the hold timer at the current time.
                DicTimingFlag[key].WorkState = -2;
            }
            CLogicOpr logicopr = DicTimingFlag[key];
            if (logicopr.WorkState != logicstatus)
            {
                logicopr.WorkState = logicstatus;
                logicopr.StateChangeTime = DateTime.Now;
            }

            if ((logicopr.StateChangeTime.AddSeconds(basiclogic.oprtime)) > DateTime.Now)
            {
                return false;
            }

            // oprmode 0 wants status 0, 1 wants status 1, and 2 wants status -1; any other mode
            // never holds.
            switch (basiclogic.oprmode)
            {
                case 0:
                    if (logicstatus == 0)
                    {
                        return true;
                    }
                    break;
                case 1:
                    if (logicstatus == 1)
                    {
                        return true;
                    }
                    break;
                case 2:
                    if (logicstatus == -1)
                    {
                        return true;
                    }
                    break;
                default:
                    {
                        return false;

                    }
            }
            return false;

        }


        private bool DealCBasicDODILogic(CBasicLogic basiclogic)
        {
            // The status comes straight from the equipment server; DO and DI conditions share this
            // reading path.
            int logicstatus = CEquipServer.GetSensorDODIValue(basiclogic.sensorid.ToString());
            return DealCBasicLogic(basiclogic, logicstatus);
        }

        private bool DealCBasicAILogic(CBasicLogic basiclogic)
        {
            double value = CEquipServer.GetSensorAIValue(basiclogic.sensorid.ToString());
            int logicstatus = -1;
            // A reading of exactly -0.0001 is given status -1 without scaling; any other reading
            // is converted by the sensor's MathAIValue before the comparison.
            if (value == -0.0001)
            {
                logicstatus = -1;
            }
            else
            {
                double realvalue = CDBSync.FindSensorInfoModel(basiclogic.sensorid).MathAIValue(value);
                // The threshold splits at oprvalue: with oprvalue 30, a value of 29.9 gives 0 and
                // 30.0 gives 1.
                if (realvalue < basiclogic.oprvalue)
                {
                    logicstatus = 0;
                }
                else if (realvalue >= basiclogic.oprvalue)
                {
                    logicstatus = 1;
                }
            }
            return DealCBasicLogic(basiclogic, logicstatus);
        }

        private bool DealCBasicLogic(CBasicLogic basiclogic)
        {
            // A logictype other than "do", "di" or "ai" never holds, so a node carrying such a
            // condition fails.
            switch (basiclogic.logictype)
            {
                case "do":
                    return DealCBasicDODILogic(basiclogic);

                case "di":
                    return DealCBasicDODILogic(basiclogic);

                case "ai":
                    return DealCBasicAILogic(basiclogic);
            }

            return false;
        }



        private bool DealCTimingLogic(CTimingLogic timinglogic)
        {
            DateTime dtnow = DateTime.Now;
            // The window bounds are full DateTime values, so both the date and the time of day
            // must fall inside; both ends are inclusive.
            if (dtnow < timinglogic.fBeginTime)
            {
                return false;
            }
            if (dtnow > timinglogic.fEndTime)
            {
                return false;
            }

            // DayOfWeek numbers Sunday as 0 through Saturday as 6, so fWeek is indexed with Sunday
            // first and needs seven entries.
            int week = Convert.ToInt16(dtnow.DayOfWeek);
            if (timinglogic.fWeek[week] == false)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Runs when the tree holds. oprmode 1 switches the output on, 2 switches it off, and
        /// anything else does nothing. No command is sent while the output already reads the wanted
        /// state. Example: oprmode 1 with the output reading 0 logs, announces, sends true and
        /// resets OprTime.
        /// </summary>
        private void DealCOprLogicValid(COprLogic oprlogic)
        {
            int oprstate = CEquipServer.GetSensorDODIValue(oprlogic.sensorid.ToString());
            // A status of -1 read from the output itself stops the action.
            if (oprstate == -1)
            {
                return;
            }
            switch (oprlogic.oprmode)
            {
                case 1:
                    if (oprstate == 1)
                    {
                        return;
                    }

                    {
                        sys_SensorInfoModel model = CDBSync.FindSensorInfoModel(oprlogic.sensorid);
                        string showstr = string.Format("当前时间{0}.    逻辑控制打开{1}", DateTime.Now.ToLongTimeString(), model.fName);
                        CSysEvent.SysEventShowThread(showstr, LogType.调度日志);
                        if (CSysConfig.HintLogicOpr)
                        {
                            CSoundHelper.speakinfo(string.Format("逻辑控制打开{0}", model.fName));
                        }
                    }
                    CEquipServer.SetSensorDOValue(oprlogic.sensorid.ToString(), true, 0);
                    // Starts the two-second pause checked in DealLogic().
                    OprTime = DateTime.Now;
                    break;
                case 2:
                    if (oprstate == 0)
                    {
                        return;
                    }

                    {
                        sys_SensorInfoModel model = CDBSync.FindSensorInfoModel(oprlogic.sensorid);
                        string showstr = string.Format("当前时间{0}.    逻辑控制关闭{1}", DateTime.Now.ToLongTimeString(), model.fName);
                        CSysEvent.SysEventShowThread(showstr, LogType.调度日志);
                        if (CSysConfig.HintLogicOpr)
                        {
                            CSoundHelper.speakinfo(string.Format("逻辑控制关闭{0}", model.fName));
                        }
                    }
                    CEquipServer.SetSensorDOValue(oprlogic.sensorid.ToString(), false, 0);
                    OprTime = DateTime.Now;
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Follows the same steps as DealCOprLogicValid, but is driven by oprmode2 when the tree
        /// does not hold; e.g. oprmode2 2 switches the output off once the conditions lapse.
        /// </summary>
        private void DealCOprLogicInValid(COprLogic oprlogic)
        {
            int oprstate = CEquipServer.GetSensorDODIValue(oprlogic.sensorid.ToString());
            if (oprstate == -1)
            {
                return;
            }
            switch (oprlogic.oprmode2)
            {
                case 1:
                    if (oprstate == 1)
                    {
                        return;
                    }

                    {
                        sys_SensorInfoModel model = CDBSync.FindSensorInfoModel(oprlogic.sensorid);
                        string showstr = string.Format("当前时间{0}.    逻辑控制打开{1}", DateTime.Now.ToLongTimeString(), model.fName);
                        CSysEvent.SysEventShowThread(showstr, LogType.调度日志);
                        if (CSysConfig.HintLogicOpr)
                        {
                            CSoundHelper.speakinfo(string.Format("逻辑控制打开{0}", model.fName));
                        }
                    }
                    CEquipServer.SetSensorDOValue(oprlogic.sensorid.ToString(), true, 0);
                    OprTime = DateTime.Now;
                    break;
                case 2:
                    if (oprstate == 0)
                    {
                        return;
                    }

                    {
                        sys_SensorInfoModel model = CDBSync.FindSensorInfoModel(oprlogic.sensorid);
                        string showstr = string.Format("当前时间{0}.    逻辑控制关闭{1}", DateTime.Now.ToLongTimeString(), model.fName);
                        CSysEvent.SysEventShowThread(showstr, LogType.调度日志);
                        if (CSysConfig.HintLogicOpr)
                        {
                            CSoundHelper.speakinfo(string.Format("逻辑控制关闭{0}", model.fName));
                        }
                    }
                    CEquipServer.SetSensorDOValue(oprlogic.sensorid.ToString(), false, 0);
                    OprTime = DateTime.Now;
                    break;
                default:
                    break;

            }
        }
    }
}
