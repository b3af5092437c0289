/*
 * Keeps an in-memory registry of equipment units keyed by serial number. Connection and Modbus
 * handling code feeds it through OnLine, UpdateModbusReg and OffLine, and status and web API
 * queries read it back. A background thread started by InitEvent passes over the registry about
 * once a second and queues a history record to CDBQueue when a unit's change counter has moved or
 * a time condition is met. OnLine, OffLine and UpdateModbusReg raise that counter so the next pass
 * writes a record. Sensor helpers resolve a sensor ID through CDBSync to a unit and a bit or
 * channel. COprParam carries the fields of one operation request with its expiry time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using JYDAL;
using JYDBSync;
using JYDelegate.SysEvent;
using JYModbus;
using JYModel;
using JYUtil;
using JYUtil.Log;
using JYUtil.Sys;
using JYAPIModel.Equip;
using JYAPIModel.JYDelegate;
using JYModel.Sensor;
using System.Collections.Concurrent;

namespace EquipServer
{
    public static class CEquipServer
    {
        /// <summary>
        /// Keyed by the unit SN (model.sn in OnLine). Entries are added by OnLine and not removed
        /// in this class; OffLine only clears IsOnline.
        /// </summary>
        public static ConcurrentDictionary<string, CEquipInfo> DicEquipInfo = new ConcurrentDictionary<string, CEquipInfo>();
        /// <summary>
        /// UpdateModbusReg fills this queue and qMBRegUnknownPost together with the same register,
        /// locking on each queue object, so any consumer must lock the same object.
        /// </summary>
        public static Queue<CModbusReg> qMBRegUnknown = new Queue<CModbusReg>();
        public static Queue<CModbusReg> qMBRegUnknownPost = new Queue<CModbusReg>();
        /// <summary>
        /// SysTiming reads this field as its loop condition, so it is assigned before Start is
        /// called.
        /// </summary>
        public static Thread m_syncthread = null;
        public static void InitEvent()
        {
            m_syncthread = new Thread(SysTiming) { IsBackground = true };
            m_syncthread.Start();
            // Exposes the flag-based status statistics below to callers that only see the
            // delegate.
            DALRENORDeleagateMethord.GetEquipInfoDelegate = GetEquipInfo;
        }
        static int dbsynctime = 0;
        /// <summary>
        /// Copies CDBSync.dbsynctime into the local field when the two differ; nothing else happens
        /// here.
        /// </summary>
        public static void RefrushCycleTime()
        {
            if (dbsynctime == CDBSync.dbsynctime) 
                return;
            dbsynctime = CDBSync.dbsynctime;
        }
        public static void SysTiming()
        {
            // Times one pass over all units; the result goes to CSysConfig.ThreadTime[2].
            Stopwatch sc = new Stopwatch();
            while (m_syncthread.IsAlive)
            {
                try
                {
                    sc.Reset();
                    sc.Start();
                    RefrushCycleTime();
                    // DicEquipInfo is a ConcurrentDictionary, so OnLine can add units from the
                    // connection threads while this loop enumerates them.
                    foreach (var info in DicEquipInfo.Values)
                    {
                        try
                        {
                            // Analog changes are held back: a set IsAIValueChange becomes one
                            // IsValueChange bump only once 5 s have passed since the last write.
                            // For example, last write at 10:00:00 and a flag set at 10:00:02 are
                            // promoted on the first pass after 10:00:05.
                            if (info.IsAIValueChange != 0 && info.WriteDBTime.AddSeconds(5) < DateTime.Now)
                            {
                                info.IsAIValueChange = 0;
                                ++info.IsValueChange;
                            }
                            // Writes when the counter differs from the last synced copy in
                            // ValueChange[1], when over 600 s have passed and DITime is newer than
                            // the last write, or when WriteDBTime lies in the future, as after the
                            // clock was set back.
                            if (info.ValueChange[1] != info.IsValueChange ||
                                    (info.WriteDBTime.AddSeconds(600) < DateTime.Now && info.WriteDBTime < info.m_model.DITime)
                                    || info.WriteDBTime > DateTime.Now)
                            {
                                //数据改变时同步
                                info.ValueChange[1] = info.IsValueChange;
                                info.WriteDBTime = DateTime.Now;
                                CDBQueue.AddQueue(info.GetHistoryModel());
                            }
                        }
                        catch (Exception exc1)
                        {

                        }
                    }
                    sc.Stop();
                    CSysConfig.ThreadTime[2] = sc.ElapsedMilliseconds;
                    // One-second pause, so a full cycle takes about one second plus the pass time.
                    Thread.Sleep(1000);
                }
                catch (Exception ecc)
                {
                }
            }
        }

        /// <summary>
        /// flag 0 returns every unit. Flags 1–4 filter by seconds since LastRcvTime: ≤120,
        /// (120,300], (300,600] and &gt;1800. Gaps of 600–1800 s and other flag values match
        /// nothing. A unit last heard 400 s ago appears only for flags 0 and 3.
        /// </summary>
        public static List<EquipState> GetEquipInfo(int flag)
        {
            //状态统计 
            int index = 0;
            bool isonly;
            double sec;
            List<EquipState> states = new List<EquipState>();
            foreach (var info in DicEquipInfo.Values)
            {
                isonly = false;
                if (flag == 0)
                {
                    //0  所有
                    isonly = true;
                }
                else
                {
                    sec = (DateTime.Now - info.LastRcvTime).TotalSeconds;
                    if (flag == 1)
                    {
                        //120秒内
                        if (sec <= 120)
                            isonly = true;
                    }
                    else if (flag == 2)
                    {
                        //120-300秒
                        if (sec > 120 && sec <= 300)
                            isonly = true;
                    }
                    else if (flag == 3)
                    {
                        //300-600秒
                        if (sec > 300 && sec <= 600)
                            isonly = true;
                    }
                    else if (flag == 4)
                    {
                        //1800秒以上
                        if (sec > 1800)
                            isonly = true;
                    }
                }
                if (isonly)
                {
                    // index is 1-based and counts only the units that were included.
                    ++index;
                    EquipState state = new EquipState();
                    state.index = index;
                    state.unid = info.unid;
                    // These hold elapsed time as TimeSpan text, such as "00:02:05", not
                    // timestamps.
                    state.LastRcvTime = (DateTime.Now - info.LastRcvTime).ToString();
                    state.WriteDBTime = (DateTime.Now - info.WriteDBTime).ToString();
                    state.ClientInfo = info.ClientInfo;
                    state.IsOnline = info.m_model.IsOnline ? 1 : 0;
                    state.SOC = info.m_model.SOC;
                    if (info.m_model != null)
                        state.EquipType = string.Format("【{0},{1},{2}】", info.m_model.ainum, info.m_model.donum, info.m_model.dinum);
                    states.Add(state);
                }
            }
            return states;
        }

        /// <summary>
        /// Returns null for an unknown SN; otherwise the unit builds the register.
        /// </summary>
        public static CModbusReg GetModbusReg(string SN)
        {
            if (!DicEquipInfo.ContainsKey(SN))
                return null;
            return DicEquipInfo[SN].GetModbusReg();
        }

        /// <summary>
        /// 设备掉线
        /// </summary>
        /// <param name="unid"></param>
        /// <param name="Clientinfo"></param>
        /// <returns></returns>
        public static string OffLine(string unid, string Clientinfo)
        {
            if (unid == "")
                return "";
            if (!DicEquipInfo.ContainsKey(unid))
            {
                return "Error";
            }
            if (!DicEquipInfo[unid].m_model.IsOnline)
                return "";
            if (Clientinfo != DicEquipInfo[unid].ClientInfo)
                return "";
            CDBQueue.AddQueue(new sys_EquipEventModel("Equip_" + unid, "注册", string.Format("设备{0}离线", unid), DateTime.Now, string.Format("设备{0}离线", unid)));
            CSysEvent.SensorEventThread?.Invoke("设备断开：" + unid, LogType.Info);             
            // The counter bump makes the sync loop write a history record showing the offline
            // state.
            DicEquipInfo[unid].m_model.IsOnline = false;
            DicEquipInfo[unid].IsValueChange++;
            return "";
        }
        /// <summary>
        /// 设备连接
        /// </summary>
        /// <param name="model"></param>
        /// <param name="Clientinfo"></param>
        /// <returns></returns>
        public static string OnLine(sys_EquipUNIDModel model, string Clientinfo)
        {
            var unid = model.sn;
            if (!DicEquipInfo.ContainsKey(unid))
            {
                DicEquipInfo.TryAdd(unid, new CEquipInfo(unid, model, Clientinfo));
                CEquipParam param = CDBSync.GetEquipParam(unid);
                if (param != null)
                    DicEquipInfo[unid].NetType = param.basicParam.NetType;//是否外网
            }
            // GetAIValue ignores analog readings that are not at least 10 s newer than this time.
            DicEquipInfo[unid].m_model.Conntime = DateTime.Now;
            DicEquipInfo[unid].ClientInfo = Clientinfo;
            var eventinfo = string.Format("[SN:{0}] [型号:{1}][addr: {2}][ai 模式:{3}] [ai {4}][di {5}][do {6}][ao{7}] [{8}] [{9}].",
                        model.sn, model.PRODUCTID, model.mbaddr, sys_EquipUNIDModel.GetAIMode(model.aimode), model.ainum, model.dinum, model.donum, model.aonum,
                        model.IsTiming ? string.Format("RTCDLC {0} {1} {2}", model.aidonum, model.didonum, model.rtcdonum) : "",
                        Clientinfo);
            CSysEvent.SensorEventThread?.Invoke("新设备登录：" + eventinfo, LogType.Info);
            CDBQueue.AddQueue(new sys_EquipEventModel("Equip_" + unid, "注册", "【设备登录】" + eventinfo, DateTime.Now, eventinfo));
            // The counter bump and the online flag together make the next sync pass record the
            // login.
            DicEquipInfo[unid].IsValueChange++;
            DicEquipInfo[unid].m_model.IsOnline = true;
            return unid;
        }

        /// <summary>
        /// Only a ReadInput reply of exactly 20 registers is parsed as an identity block. Any other
        /// reply, or bytes that UpdateByte rejects, gives null.
        /// </summary>
        public static sys_EquipUNIDModel GetUNID(CModbusReg reg)
        {
            if (CModbusCode.ReadInput != reg.code)
                return null;
            if (20 != reg.regnum)
                return null;
            sys_EquipUNIDModel unitmodel = new sys_EquipUNIDModel();
            if (unitmodel.UpdateByte(reg.vbyte))
            {
                return unitmodel;
            }
            return null;
        }
        /// <summary>
        /// 下载SN完成
        /// </summary>
        /// <param name="reg"></param>
        /// <param name="unid"> 下载设备的SN</param>
        /// <param name="Clientinfo"></param>
        /// <returns></returns>
        public static string UpdateModbusReg(CModbusReg reg, string unid, string Clientinfo)
        {
            //启动写SN  需要二次确认 更新模型SN*必须在设备上线前下载SN 才能更新设备SN
            if (reg.code == CModbusCode.ReadInput && reg.regnum == 20)
            {
                sys_EquipUNIDModel unitmodel = new sys_EquipUNIDModel();
                if (unitmodel.UpdateByte(reg.vbyte))
                    if (unid != unitmodel.sn)
                    {
                        CDBQueue.AddQueue(new sys_EquipEventModel(
                            "Equip_" + unitmodel.sn, "异常", string.Format("SN异常新SN{0},原SN{1}", unitmodel.sn, unid), DateTime.Now, string.Format("SN异常新SN{0},原SN{1}", unitmodel.sn, unid)));
                        return "Error";
                    }
            }
            if (!DicEquipInfo.ContainsKey(unid))
            {
                return "Error";
            }
            // A ClientInfo mismatch is only logged; processing of the register continues.
            if (DicEquipInfo[unid].ClientInfo != Clientinfo)
            {
                //SN冲突
                CDBQueue.AddQueue(new sys_EquipEventModel(
                    "Equip_" + unid, "异常", string.Format("设备[{0}]异常IP  {1},{2}", unid, Clientinfo, DicEquipInfo[unid].ClientInfo), DateTime.Now, "设备重复IP"));
            }
            // The result prefix decides the next step. "OK" stores the client and register info on
            // the model. "Read" or "Write" queues the register for later handling. Any other
            // result leaves it unqueued.
            var res = DicEquipInfo[unid].RcvModbusReg(reg, Clientinfo);

            // Set before queueing so consumers of the two queues know which unit the register came
            // from.
            reg.sn = unid;
            if (res.StartsWith("OK"))
            {
                DicEquipInfo[unid].m_model.ip = Clientinfo;
                DicEquipInfo[unid].m_model.mbInfo = reg.strinfo;
            }
            else
            {
                if (res.StartsWith("Read"))
                {
                    //未知寄存器 modbus写寄存器 读成功后处理
                    lock (qMBRegUnknown)
                    {
                        qMBRegUnknown.Enqueue(reg);
                    }
                    lock (qMBRegUnknownPost)
                    {
                        qMBRegUnknownPost.Enqueue(reg);
                    }
                }
                else if (res.StartsWith("Write"))
                {
                    lock (qMBRegUnknown)
                    {
                        qMBRegUnknown.Enqueue(reg);
                    }
                    lock (qMBRegUnknownPost)
                    {
                        qMBRegUnknownPost.Enqueue(reg);
                    }
                }
                //其他未处理情况 继续读取

            }
            return unid;
        }
        #region webapi 相关接口


        /// <summary>
        /// "GetAll" returns every unit and "Get" returns at most the one matching fLinkInfo. Any
        /// other oprtype returns an empty list.
        /// </summary>
        public static List<msg_EquipNowModel> GetEquipNowInfo(string oprtype, string fLinkInfo)
        {
            List<msg_EquipNowModel> ls = new List<msg_EquipNowModel>();
            switch (oprtype)
            {
                case "GetAll":
                    foreach (var item in DicEquipInfo.Values)
                    {
                        ls.Add(new msg_EquipNowModel(item.m_model));
                    }
                    break;
                case "Get":
                    CEquipInfo info = GetEquipInfo(fLinkInfo, 0, 0);
                    if (info != null)
                        ls.Add(new msg_EquipNowModel(info.m_model));
                    break;
                default:
                    break;
            }
            return ls;
        }

        /// <summary>
        /// Text containing a dot is treated as an IP. It must equal ClientInfo after "TCP_" or be
        /// followed there by ":", so an input ending in .5 does not match a client ending in .51.
        /// Other text is compared with unid. The first match wins; fAddr and fSensorAddr are not
        /// used.
        /// </summary>
        public static CEquipInfo GetEquipInfo(string fLinkInfo, int fAddr, int fSensorAddr)
        {
            //检测设备 UNID 或者IP是否存在（整段相等；IP 可带或不带端口）
            if (fLinkInfo.Contains("."))
            {
                foreach (var info in DicEquipInfo.Values)
                {
                    if (info.ClientInfo == "TCP_" + fLinkInfo || info.ClientInfo.StartsWith("TCP_" + fLinkInfo + ":"))
                    {
                        return info;
                    }
                }
            }
            else
            {
                foreach (var info in DicEquipInfo.Values)
                {
                    if (info.unid == fLinkInfo)
                    {
                        return info;
                    }
                }
            }
            return null;
        }
        public static sys_EquipNowModel GetEquipNowModel(string fLinkInfo, int fAddr, int fSensorAddr)
        {
            // null when no unit matches the SN or IP.
            var equip = GetEquipInfo(fLinkInfo, fAddr, fSensorAddr);
            if (equip == null)
                return null;
            return equip.m_model;
        }

        /// <summary>
        /// 添加操作指令
        /// </summary>
        /// <param name="oprtype">类型[OPEN，CLOSE,OPENONE,CLOSEONE]</param>
        /// <param name="fLinkInfo">设备标识 SN或Ip 如果uu段地址和主控地址要以@分割 </param>
        /// <param name="oprinfo">操作信息 1-5</param>
        /// <param name="validtime">有效时间，默认30秒 </param>
        /// <returns></returns>
        public static string AddOprParam(string fName, string oprtype, string fLinkInfo, string oprinfo, int validtime = 30)
        {
            CEquipInfo info = GetEquipInfo(fLinkInfo, 0, 0);
            if (info == null)
                return "设备未登录";
            // The unit's own SN is passed, so a request made by IP is stored under the SN. This
            // call has already run when the 5-minute staleness warning replaces its result.
            var res = info.AddOprParam(fName, oprtype, info.unid, oprinfo, LoginUser.UserName, validtime);
            if (info.LastRcvTime.AddMinutes(5) < DateTime.Now)
            {
                return "设备可能已经离线";
            }
            return res;
        }
        /// <summary>
        /// Returns -1 for an unknown unit, an index outside 0–31 or an offline unit, otherwise the
        /// bit's 0 or 1.
        /// </summary>
        public static int GetDOValue(string fLinkInfo, int fAddr, int fSensorAddr)
        {
            //获取设备开关量
            var model = GetEquipNowModel(fLinkInfo, fAddr, fSensorAddr);
            if (model == null)
                return -1;
            if (fSensorAddr < 0) return -1;
            if (fSensorAddr >= 32) return -1;
            if (!model.IsOnline)
                return -1;
            // Byte fSensorAddr>>3, bit fSensorAddr&7: index 11 reads byte 1 with mask 0x08.
            if ((model.regdo[fSensorAddr >> 3] & (1 << (fSensorAddr & 0x07))) == 0)
                return 0;
            return 1;
        }
        /// <summary>
        /// Same rules as GetDOValue, read from regdi.
        /// </summary>
        public static int GetDIValue(string fLinkInfo, int fAddr, int fSensorAddr)
        {
            //获取设备开关量
            var model = GetEquipNowModel(fLinkInfo, fAddr, fSensorAddr);
            if (model == null)
                return -1;
            if (fSensorAddr < 0) return -1;
            if (fSensorAddr >= 32) return -1;
            if (!model.IsOnline)
                return -1;
            if ((model.regdi[fSensorAddr >> 3] & (1 << (fSensorAddr & 0x07))) == 0)
                return 0;
            return 1;
        }

        /// <summary>
        /// The -1 error value and 0 both give false.
        /// </summary>
        public static bool GetDO(string unid, int idx)
        {
            return GetDOValue(unid, 0, idx) == 1;
        }
        public static bool GetDI(string unid, int idx)
        {
            return GetDIValue(unid, 0, idx) == 1;
        }

        /// <summary>
        /// -0.0001 marks no value: unknown unit, index outside 0–31, offline, or reading not newer
        /// than Conntime+10 s. With Conntime 12:00:00, an AITime of 12:00:08 is rejected and
        /// 12:00:11 is returned.
        /// </summary>
        public static double GetAIValue(string fLinkInfo, int fAddr, int fSensorAddr)
        {

            //获取设备模拟量
            var model = GetEquipNowModel(fLinkInfo, fAddr, fSensorAddr);
            if (model == null)
                return -0.0001;
            if (fSensorAddr < 0) return -0.0001;
            if (fSensorAddr >= 32) return -0.0001;
            if (!model.IsOnline)
                return -0.0001;
            if (model.Conntime.AddSeconds(10) > model.AITime)
                return -0.0001;
            return model.regai[fSensorAddr];
        }
        #endregion
        /// <summary>
        /// fID must parse as an integer for Convert.ToInt32. Mode 0 reads a DO bit, mode 1 a DI
        /// bit, and any other mode returns -1.
        /// </summary>
        public static int GetSensorDODIValue(string fID)
        {
            //获取设备开关量
            sys_SensorInfoModel info = CDBSync.FindSensorInfoModel(Convert.ToInt32(fID));
            if (info == null)
                return -1;
            if (info.fSensorMode == 0)
                return GetDOValue(info.fLinkInfo, info.fAddr, info.fSensorAddr);
            else if (info.fSensorMode == 1)
                return GetDIValue(info.fLinkInfo, info.fAddr, info.fSensorAddr);
            return -1;
        }


        public static double GetSensorAIValue(string fID)
        {
            //获取设备模拟量
            var info = CDBSync.FindSensorInfoModel(Convert.ToInt32(fID));
            if (info == null)
                return -0.0001;
            // Modes above 1 are analog. A missing sensor or a non-analog mode returns -0.0001.
            if (info.fSensorMode > 1)
                return GetAIValue(info.fLinkInfo, info.fAddr, info.fSensorAddr);
            return -0.0001;
        }

        /// <summary>
        /// The sensor's 0-based fSensorAddr is sent as a 1-based channel. With time 0 it sends
        /// OPEN/CLOSE valid 3600 s; otherwise it sends OPENONE/CLOSEONE with "channel_time" valid
        /// 10000 s, so fSensorAddr 2 and time 30 give "3_30".
        /// </summary>
        public static string SetSensorDOValue(string fID, bool setON, int time = 0)
        {
            //设置设备开关量
            var info = CDBSync.FindSensorInfoModel(Convert.ToInt32(fID));
            if (info == null)
                return string.Format("设备【{0}】未创建", fID);
            if (time == 0)
                return AddOprParam(info.fName, setON ? "OPEN" : "CLOSE", info.fLinkInfo, (info.fSensorAddr + 1).ToString(), 3600);
            else
                return AddOprParam(info.fName, setON ? "OPENONE" : "CLOSEONE", info.fLinkInfo, string.Format("{0}_{1}", (info.fSensorAddr + 1).ToString(), time), 10000);
        }
    }
    /// <summary>
    /// ValidTime is the expiry moment. It defaults to 60 s after construction, and the full
    /// constructor sets it validtime seconds ahead.
    /// </summary>
    public class COprParam
    {
        public string fName;
        public string OprType;
        public string UNID;
        public string Oprinfo;
        public string UserInfo;
        public DateTime ValidTime = DateTime.Now.AddSeconds(60);
        public DateTime createtime = DateTime.Now;
        public COprParam(string oprtype)
        {
            OprType = oprtype;
        }
        public COprParam(string fname, string oprtype, string unid, string oprinfo, string userinfo, int validtime = 60)
        {
            fName = fname;
            OprType = oprtype;
            UNID = unid;
            Oprinfo = oprinfo;
            UserInfo = userinfo;
            ValidTime = DateTime.Now.AddSeconds(validtime);
            createtime = DateTime.Now;
        }
    }
}
