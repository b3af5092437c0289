/*
 * Keeps the server-side state of one Modbus field device and decides what to send to it next. A
 * polling caller takes requests from GetModbusReg and passes each reply, with the client endpoint,
 * to RcvModbusReg, which updates m_model and the change counters. GetModbusReg serves the head of
 * the retry list qListOpr first, then the queued manual operations in qOprParam, and only when
 * both yield nothing the timed polls of TimingGetModbusReg. Requests from the queue and from timed
 * polls are kept in prevSendMreg, so read replies, which carry no start register, can be matched
 * to the read that caused them. Manual operations are logged and recorded as events through
 * CDBAddQueue when they are turned into requests.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using JYUtil;
using JYModbus;
using JYModel;
using JYDelegate;
using JYDAL;
using JYUtil.Sys;
using JYUtil.Log;

namespace EquipServer
{
    /// <summary>
    /// 设备控制信息
    /// </summary>
    public class CEquipInfo
    {
        /// <summary>
        /// Device serial, used in log lines and to match sensor records in RegAIString.
        /// </summary>
        public string unid = "";
        /// <summary>
        /// Endpoint text of the connection. It is replaced on every received reply and shown as ip
        /// in DebugInfo.
        /// </summary>
        public string ClientInfo = "";
        //当前传感器上送的信息
        public sys_EquipNowModel m_model = new sys_EquipNowModel();
        //值类型是否已经发生变化
        public int IsValueRead = 0;
        /// <summary>
        /// Counts DI/DO changes detected in RcvModbusReg; nothing in this class resets it.
        /// </summary>
        public int IsValueChange = 0;
        //模拟量值类型是否发生变化
        public int IsAIValueChange = 0;
        /// <summary>
        /// At 2 or more, TimingGetModbusReg also polls the signal strength, at most once every 300
        /// seconds.
        /// </summary>
        public int NetType = 0;
        public int[] ValueChange = new int[10];
        public int[] ValueRead = new int[10];
        //修改数据时间
        public DateTime WriteDBTime = DateTime.Now;
        public DateTime ConnTime = DateTime.Now;
        /// <summary>
        /// Set to the current time by every reply that RcvModbusReg handles.
        /// </summary>
        public DateTime LastRcvTime = DateTime.Now;
        /// <summary>
        /// Times of the last status, AI and signal polls. A value later than now, such as after the
        /// system clock is set back, counts as due.
        /// </summary>
        private DateTime preRqSN = DateTime.Now;
        private DateTime preRqAI = DateTime.Now;
        private DateTime preRqCSQ = DateTime.Now;
        /// <summary>
        /// Set one hour back, so the first clock write is due on the first timed poll of a device
        /// with IsTiming set.
        /// </summary>
        private DateTime preSetTiming = DateTime.Now.AddHours(-1);
        /// <summary>
        /// Remaining polls of the status block and of AI that use TimingRd instead of the normal
        /// cycle; 0 means the normal cycle.
        /// </summary>
        private int IsneedRqSN = 1;
        private int IsneedRqAI = 1;
        /// <summary>
        /// Short poll interval in milliseconds, shared by the status-block and AI fast-poll counts.
        /// </summary>
        private int TimingRd = 1000;
        /// <summary>
        /// Status-block cycle in milliseconds: 120000 (2 minutes), unless the constructor takes
        /// DICycleTime.
        /// </summary>
        private int SNCycleTime = 120000;
        public int AICycleTime = CSysConfig.AICycleTime;
        /// <summary>
        /// 上次发送
        /// </summary>
        public CModbusReg prevSendMreg = new CModbusReg();
        /// <summary>
        /// 当前操作队列缓存
        /// </summary>
        ConcurrentQueue<COprParam> qOprParam = new ConcurrentQueue<COprParam>();
        /// <summary>
        /// 其他方法输入的等待的队列
        /// </summary>
        List<COprParam> qListOpr = new List<COprParam>();
        /// <summary>
        /// Copies the configured counts and mode into m_model and picks the DI cycle only for
        /// devices with DI or DO points. It then calls RqNewInfo(1, 5000), so the first status and
        /// AI polls come 5 seconds after creation instead of one full cycle later, and the first
        /// signal read comes about 5 seconds later too.
        /// </summary>
        public CEquipInfo(string _unid, sys_EquipUNIDModel model,string _client)
        {
            unid = _unid;
           ClientInfo = _client;
            if (m_model == null)
            {
                m_model = new sys_EquipNowModel();
            }
            m_model.Update(model);
            AICycleTime = CSysConfig.AICycleTime;
            if (model.dinum > 0 || model.donum > 0)
                SNCycleTime = CSysConfig.DICycleTime;
            RqNewInfo(1, 5000);
        }
        /// <summary>
        /// 返回当前传感器信息，给历史表使用
        /// </summary>
        /// <returns></returns>
        public sys_EquipHistoryModel GetHistoryModel()
        {
            // A new history model is filled from m_model on each call.
            sys_EquipHistoryModel model = new sys_EquipHistoryModel();
            model.Copy(m_model);
            return model;
        }
        /// <summary>
        /// 刷新信息
        /// </summary>
        /// <param name="cnt">次数</param>
        /// <param name="tmrInterval">刷新间隔</param>
        public void RqNewInfo(int cnt=1,int tmrInterval=5000)
        {
            // cnt is how many upcoming polls use the short interval tmrInterval. Each poll in
            // TimingGetModbusReg decrements its counter until it reaches zero, and after that the
            // normal cycle times apply again.
            IsneedRqAI = cnt;
            IsneedRqSN = cnt;
            TimingRd = tmrInterval;
            // Dating the last signal read 295 seconds back makes the 300-second check in
            // TimingGetModbusReg due about 5 seconds later.
            preRqCSQ = DateTime.Now.AddSeconds(-295);
        }
        /// <summary>
        /// 刷新AI信息
        /// </summary>
        /// <param name="cnt">次数</param>
        /// <param name="tmrInterval">刷新间隔</param>
        public void RqAIInfo(int cnt = 1, int tmrInterval = 5000)
        {
            // Unlike RqNewInfo, this sets only the AI counter. TimingRd is shared, though, so a
            // pending status-block count also runs at the new interval.
            IsneedRqAI = cnt;
            TimingRd = tmrInterval;
        }
        public string DebugInfo(string info, LogType logtype = LogType.Info)
        {
            string ret = "";

            // The message is tagged with serial and endpoint, passed to SensorEventThread when a
            // handler is attached, and returned so the caller can reuse it.
            ret = string.Format("{0}  [SN:{1}]  [ip:{2}]", info, unid, ClientInfo);
            JYDelegate.SysEvent.CSysEvent.SensorEventThread?.Invoke(ret, logtype);
            return ret;
        }
        #region 接收
        /// <summary>
        /// 收到请求，返回相应输出参数
        /// </summary>
        /// <param name="mreg"></param>
        /// <returns></returns>
        public string RcvModbusReg(CModbusReg mreg,string _client)
        {
            // Any reply marks the device online and refreshes both receive times before the
            // function code is examined. The result is "OK" for an accepted DI/DO, status or AI
            // reply or a single coil write, a short text for other handled codes, and the empty
            // string for codes not listed.
            m_model.LastRcvTime = DateTime.Now;
            m_model.IsOnline = true;

            ClientInfo = _client;
            LastRcvTime = System.DateTime.Now;
            switch (mreg.code)
            {
                case CModbusCode.ReadCoil:
                    // Coil replies carry a byte count, so the reply is accepted only when it holds
                    // exactly the bytes needed for donum points. Example: donum 10 gives (10+7)/8
                    // = 2 bytes, which are compared and copied one at a time.
                    if (mreg.regnum == (m_model.donum + 7) / 8)
                    {
                        for (int i = 0; i < mreg.regnum; i++)
                        {
                            if (m_model.regdo[i] != mreg.vbyte[i])
                            {
                                IsValueChange++;
                                m_model.regdo[i] = mreg.vbyte[i];
                            }
                        }
                        m_model.DOTime = System.DateTime.Now;
                        DebugInfo("读取DO成功", LogType.Info);
                        return "OK";
                    }
                    return "ReadCoil";
                case CModbusCode.ReadDI:
                    // The same byte-count check applies to DI; a reply of another length leaves
                    // regdi unchanged.
                    if (mreg.regnum == (m_model.dinum + 7) / 8)
                    {
                        for (int i = 0; i < mreg.regnum; i++)
                        {
                            if (m_model.regdi[i] != mreg.vbyte[i])
                            {
                                IsValueChange++;
                                m_model.regdi[i] = mreg.vbyte[i];
                            }
                        }
                        m_model.DITime = System.DateTime.Now;
                        DebugInfo("读取DI成功", LogType.Info);
                        return "OK";
                    }
                    return "ReadCoil";
                case CModbusCode.ReadHolding:
                    // Modbus read replies carry no start register. A reply with the same code and
                    // count as the last sent request therefore takes that request's start.
                    if (mreg.code == prevSendMreg.code && mreg.regnum == prevSendMreg.regnum)
                    {
                        mreg.regstart = prevSendMreg.regstart;
                    }
                    DebugInfo("读取AO成功", LogType.Info);
                    return "ReadHolding";
                case CModbusCode.ReadInput:
                    bool paired = mreg.code == prevSendMreg.code && mreg.regnum == prevSendMreg.regnum;
                    if (paired)
                    {
                        mreg.regstart = prevSendMreg.regstart;
                    }
                    // A 20-register reply matches the status block polled from register 1000 by
                    // TimingGetModbusReg, and it is parsed as a whole status model, unless it
                    // answers a 20-register read from another start, such as the AI poll of a
                    // device with 20 16-bit or 10 32-bit inputs. Those, and any other count, are
                    // treated as an analog read.
                    if (mreg.regnum == 20 && (!paired || mreg.regstart == 1000))
                    {
                        sys_EquipUNIDModel mem = new sys_EquipUNIDModel();
                        // UpdateByte parses the 20 registers into a fresh model. When it fails,
                        // the reply is not used and "ReadInput" is returned.
                        if (mem.UpdateByte(mreg.vbyte))
                        {
                            // Only the first 4 bytes of DI and DO (32 points) are compared to
                            // count changes; after that, Update replaces the whole model.
                            for (int i = 0; i < 4; i++)
                            {
                                if (m_model.regdi[i] != mem.regdi[i])
                                {
                                    IsValueChange++;
                                }
                                if (m_model.regdo[i] != mem.regdo[i])
                                {
                                    IsValueChange++;
                                }
                            }
                            m_model.Update(mem);
                            return "OK";
                        }
                    }
                    else if (mreg.regnum == (m_model.aimode == 0 ? m_model.ainum : 2 * m_model.ainum))
                    {
                        double tmp = 0;
                        if (m_model.aimode == 0)
                        {
                            for (int i = 0; i < m_model.ainum; i++)
                            {
                                // Mode 0 reads one signed 16-bit value per register, 2 bytes
                                // apart.
                                tmp = CMethord.bytetos16(mreg.vbyte, i * 2);
                                if (m_model.regai[i] != tmp)
                                {
                                    IsAIValueChange++;
                                    m_model.regai[i] = tmp;
                                }
                            }
                        }
                        else if (m_model.aimode == 1)
                        {
                            for (int i = 0; i < m_model.ainum; i++)
                            {
                                // Mode 1 reads a 32-bit integer per input; a nonzero IsInverse is
                                // passed as true to bytetolong.
                                tmp = CMethord.bytetolong(mreg.vbyte, i * 4, m_model.IsInverse == 0 ? false : true);
                                if (m_model.regai[i] != tmp)
                                {
                                    IsAIValueChange++;
                                    m_model.regai[i] = tmp;
                                }
                            }
                        }
                        else if (m_model.aimode == 2 || m_model.aimode == 3)
                        {
                            for (int i = 0; i < m_model.ainum; i++)
                            {
                                // Modes 2 and 3 read floats the same way. Mode 3 differs only in
                                // the start register 50 used when polling.
                                tmp = CMethord.bytetofloat(mreg.vbyte, i * 4, m_model.IsInverse == 0 ? false : true);
                                if (m_model.regai[i] != tmp)
                                {
                                    IsAIValueChange++;
                                    m_model.regai[i] = tmp;
                                }
                            }
                        }
                        else
                        {
                            // An unknown aimode leaves regai and AITime unchanged.
                            return "ReadInput";
                        }
                        DebugInfo(string.Format("采集AI数据成功 "), LogType.Info);
                        m_model.AITime = System.DateTime.Now;
                        return "OK";
                    }
                    return "ReadInput";
                case CModbusCode.WriteCoil:
                    // A single coil write is copied into the cached DO bits without a read-back.
                    // Example: regstart 10 touches regdo[1] bit 2, and any nonzero first data byte
                    // sets that bit.
                    if (mreg.regstart < m_model.donum)
                    {
                        if (mreg.vbyte[0] != 0)
                            m_model.regdo[mreg.regstart >> 3] |= 1 << (mreg.regstart & 7);//1
                        else
                            m_model.regdo[mreg.regstart >> 3] &= ~(1 << (mreg.regstart & 7));//0
                        IsValueChange++;
                        m_model.DOTime = System.DateTime.Now;
                        DebugInfo("写DO成功", LogType.Warn);
                        return "OK";
                    }
                    return "WriteCoil";
                case CModbusCode.WriteCoils:
                    // Multi-coil and register writes are only logged; the DO cache waits for the
                    // next status or coil read.
                    DebugInfo("写多DO成功", LogType.Warn);
                    return "WriteCoils";
                case CModbusCode.WriteReg:
                    DebugInfo("写AO成功", LogType.Warn);
                    return "WriteReg";
                case CModbusCode.WriteRegs:
                    DebugInfo("写多AO成功", LogType.Warn);
                    return "WriteRegs";
                case CModbusCode.GPRSCode:
                    // The signal value arrives in the addr field of the reply.
                    m_model.SOC = mreg.addr;
                    DebugInfo(string.Format("读取GPRS信号强度{0}.{1}", m_model.SOC,mreg.strinfo), LogType.Info);
                    return "ReadGPRSSOC";
                default:
                    break;
            }
            return "";
        }
        #endregion
        /// <summary>
        /// Each call yields at most one request, or null when nothing is due, so the caller can
        /// call it again on every send opportunity.
        /// </summary>
        public CModbusReg GetModbusReg()
        {
            // This loop always returns on its first pass. The head of qListOpr is resolved first,
            // and it is removed from the list only when it expires or needs no action. Otherwise
            // it stays at the head and is retried on the next call, which blocks later items.
            // The list is read and trimmed under the same lock AddOprParam takes.
            lock (qListOpr)
            {
                while (qListOpr.Count > 0)
                {
                    return GetModbusReg(qListOpr[0], true);
                }
            }
            // Queued operations that expire or produce no request (READ, READSOC, text with too
            // few parts) are discarded here, and the next one is tried in the same call.
            while (qOprParam.Count > 0)
            {
                COprParam _opr;
                if (qOprParam.TryDequeue(out _opr))
                {
                    CModbusReg modbusreg = GetModbusReg(_opr);
                    if (modbusreg != null)
                    {
                        // Only requests from this queue and from timed polls are stored as the
                        // last sent request; list retries are not.
                        prevSendMreg = modbusreg;
                        return modbusreg;
                    }
                }

            }
            // Timed polls run only when no manual operation produced a request.
            CModbusReg reg = TimingGetModbusReg();
            if (reg != null)
            {
                prevSendMreg = reg;
            }
            return reg;
        }
        /// <summary>
        /// 增加操作列表
        /// </summary>
        /// <param name="opr"></param>
        /// <returns></returns>
        public string AddOprParam(COprParam opr)
        {
            lock (qListOpr)
            {
                // At 200 pending entries, the operation is not added.
                if (qListOpr.Count < 200)
                {
                    qListOpr.Add(opr);
                }
            }
            return "";
        }
        /// <summary>
        /// 增加操作
        /// </summary>
        /// <param name="oprtype">操作类型</param>
        /// <param name="unid">锁设备编号</param>
        /// <param name="reginfo">操作参数</param>
        /// <param name="userinfo">操作人ID</param>
        /// <param name="validtime">有效时间</param>
        /// <returns></returns>
        public string AddOprParam(string fName, string oprtype, string unid, string reginfo, string userinfo, int validtime = 30)
        {
            // The queue is capped at 200. Beyond that the operation is not queued, but the same
            // message text is still returned.
            if (qOprParam.Count < 200)
            {
                qOprParam.Enqueue(new COprParam(fName, oprtype, unid, reginfo, userinfo, validtime));
            }
            return string.Format("手动操作:{0} [{1}]  {2} {3}", oprtype, unid, reginfo, validtime);
        }
        private string AddOprParam(int regstart, byte[] src,string userinfo)
        {
            // Registers are written one-based in the operation text, so regstart + 1 is stored
            // here and WAOHEX subtracts 1 again.
            this.AddOprParam("","WAOHEX", "", string.Format("{0}_{1}", regstart + 1,
            CMethord.ToHexString(src, 0, src.Length)), userinfo);
            return "";
        }
        private string CDBAddQueue(string fName,string userinfo,string sn,string oprtype,string oprcontext)
        {
            // Each operation is recorded three ways: in the log queue, as a user-operation event,
            // and as an event row keyed by "Equip_" plus the serial.
            string info = string.Format("{0}操作{1}【{2}】——{3}", userinfo, fName,sn,oprcontext);
            CLogQueue.AddLog(info, LogType.Warn);
            JYDelegate.SysEvent.CSysEvent.UserOprThread(info, LogType.Warn);
            CDBQueue.AddQueue(new sys_EquipEventModel("Equip_" + sn,
                oprtype, string.Format("{0}执行{1}", userinfo, oprcontext), System.DateTime.Now, info));
            return "";
        }

        /// <summary>
        /// 主控：本设备自身（界面按主控读取AI）
        /// </summary>
        public CEquipInfo master { get { return this; } }
        /// <summary>
        /// 取AI值及报警状态：1 超上限，2 低于下限，-1 离线，0 正常
        /// </summary>
        public void RegAIString(ref double[] aival, ref int[] alarmstatus)
        {
            // Fills only as many entries as the smallest of ainum and the two array lengths. Alarm
            // status is -1 while offline, 0 when no sensor record with this serial, this index and
            // a mode above 1 exists, and otherwise what MathAlarm gives for the value scaled by
            // MathAIValue.
            for (int i = 0; i < m_model.ainum && i < aival.Length && i < alarmstatus.Length; i++)
            {
                aival[i] = m_model.regai[i];
                var sensor = JYDBSync.CDBSync.m_SensorInfo.FirstOrDefault(m => m.fLinkInfo == unid && m.fSensorAddr == i && m.fSensorMode > 1);
                alarmstatus[i] = !m_model.IsOnline ? -1 : sensor == null ? 0 : sensor.MathAlarm(sensor.MathAIValue(aival[i]));
            }
        }

        /// <summary>
        /// Covers the 32 cached channels 0 to 31 and returns -1 outside that range. Example: io 10
        /// tests regdo[1] bit 2.
        /// </summary>
        public int GetDOValue(int io)
        {
            if (io < 0)
                return -1;
            if (io >= 32)
                return -1;
            if ((m_model.regdo[io >> 3] & (1 << (io & 7))) == 0)
            {
                return 0;
            }
            return 1;
        }
        #region 
        /// <summary>
        /// Turns one operation into a request. isList marks a retry from the head of qListOpr,
        /// which this method itself removes once the retry is finished. It returns null when the
        /// operation has expired, needs no request, or has text that does not split into enough
        /// parts.
        /// </summary>
        CModbusReg GetModbusReg(COprParam code, bool isList = false)
        {
            if (code.ValidTime < System.DateTime.Now)
            {
                if (isList)
                    qListOpr.RemoveAt(0);
                return null;
            }
            string sn = code.UNID;
            int addr = m_model.Addr;
            string info = code.Oprinfo;
            string userinfo = code.UserInfo;
            string fName = code.fName;

            byte[] tmp;
            ushort[] src;
            string[] slist;
            string context = "";
            string oprtype = code.OprType;
            switch (oprtype)
            {
                case "OPEN":
                    tmp = new byte[2];
                    tmp[0] = 0xff; tmp[1] = 0x00;
                    // On a retry, the write is dropped once the cached bit already shows the
                    // channel open. On the first pass the operation is also put on qListOpr, so
                    // later calls resend it until the bit reads 1 or the operation expires.
                    // Channels are one-based in info, so "3" writes coil 2.
                    if (isList)
                    {
                        if (GetDOValue(Convert.ToInt16(info) - 1) != 0)
                        {
                            qListOpr.RemoveAt(0);
                            return null;
                        }
                    }
                    else
                    {
                        AddOprParam(code);
                    }
                    context = string.Format("打开第{0}通道", info);
                    CDBAddQueue(fName, userinfo, sn, "操作DO", context);
                    return new CModbusReg(addr, CModbusCode.WriteCoil, Convert.ToInt16(info) - 1, 1, tmp);
                case "CLOSE":
                    tmp = new byte[2];
                    tmp[0] = 0x00; tmp[1] = 0x00;
                    // This mirrors OPEN: the retry ends as soon as the cached bit is no longer 1,
                    // including when the channel is out of range.
                    if (isList)
                    {
                        if (GetDOValue(Convert.ToInt16(info) - 1) != 1)
                        {
                            qListOpr.RemoveAt(0);
                            return null;
                        }
                    }
                    else
                    {
                        AddOprParam(code);
                    }
                    context = string.Format("关闭第{0}通道", info);
                    CDBAddQueue(fName, userinfo, sn, "操作DO", context);
                    return new CModbusReg(addr, CModbusCode.WriteCoil, Convert.ToInt16(info) - 1, 1, tmp);
                case "AOPEN":
                    context = string.Format("打开全部通道");
                    CDBAddQueue(fName, userinfo, sn, "操作DO", context);
                    // All donum coils are written in one request, with one 0xff or 0x00 byte per
                    // eight points. No retry entry and no cache update are made here.
                    tmp = new byte[(m_model.donum + 7) / 8];
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        tmp[i] = 0xff;
                    }
                    return new CModbusReg(addr, CModbusCode.WriteCoils, 0, m_model.donum, tmp);
                case "ACLOSE":
                    context = string.Format("关闭全部通道");
                    CDBAddQueue(fName, userinfo, sn, "操作DO", context);
                    tmp = new byte[(m_model.donum + 7) / 8];
                    for (int i = 0; i < tmp.Length; i++)
                    {
                        tmp[i] = 0x00;
                    }
                    return new CModbusReg(addr, CModbusCode.WriteCoils, 0, m_model.donum, tmp);
                case "CLOSEONE":
                    // info is "channel_time". Each channel has a stride of five registers, and
                    // this write targets offsets 3 and 4 with the values 2 and the time. The log
                    // divides the time by 10 as seconds, so "2_50" writes 2 and 50 from register 8
                    // and logs 5 seconds.
                    slist = info.Split('_');
                    if (slist.Length >= 2)
                    {
                        src = new ushort[2];
                        src[0] = 2;
                        src[1] = Convert.ToUInt16(slist[1]);
                        tmp = new byte[src.Length * 2];
                        for (int i = 0; i < 2; i++)
                        {
                            CMethord.Convertu16Tobyte(ref tmp, 2 * i, src[i]);
                        }
                        context = string.Format("关闭通道{0}一段时间{1}秒后再打开", slist[0], src[1] / 10);
                        CDBAddQueue(fName, userinfo, sn, "操作DO", context);
                        return new CModbusReg(addr, CModbusCode.WriteRegs, (Convert.ToInt16(slist[0]) - 1) * 5 + 3, 2, tmp);
                    }
                    break;
                case "OPENONE":
                    // This uses the same layout as CLOSEONE, with 4 as the first value.
                    slist = info.Split('_');
                    if (slist.Length >= 2)
                    {
                        src = new ushort[2];
                        src[0] = 4;
                        src[1] = Convert.ToUInt16(slist[1]);
                        tmp = new byte[src.Length * 2];
                        for (int i = 0; i < 2; i++)
                        {
                            CMethord.Convertu16Tobyte(ref tmp, 2 * i, src[i]);
                        }
                        context = string.Format("打开通道{0}一段时间{1}秒后再关闭", slist[0], src[1]  / 10);
                        CDBAddQueue(fName, userinfo, sn, "操作DO", context);
                        return new CModbusReg(addr, CModbusCode.WriteRegs, (Convert.ToInt16(slist[0]) - 1) * 5 + 3, 2, tmp);
                    }
                    break;
                case "OPRMORE":
                    // info is "channel_a_b_c". The three values go to the start of the channel's
                    // stride at (channel-1)*5. The log reads b/10 and c/10 as open and close
                    // seconds and a/10 as the loop count. Example: "1_30_50_20" writes 30, 50, 20
                    // from register 0 and logs open 5 s, close 2 s, 3 loops.
                    slist = info.Split('_');
                    if (slist.Length >= 4)
                    {
                        src = new ushort[3];
                        src[0] = Convert.ToUInt16(slist[1]);
                        src[1] = Convert.ToUInt16(slist[2]);
                        src[2] = Convert.ToUInt16(slist[3]);
                        tmp = new byte[src.Length * 2];
                        for (int i = 0; i < 3; i++)
                        {
                            CMethord.Convertu16Tobyte(ref tmp, 2 * i, src[i]);
                        }
                        context = string.Format("周期操作通道{0},先打开{1}秒，再关闭{2}秒，循环{3}次", slist[0],
                            src[1] /10 ,
                            src[2] / 10,
                            src[0] / 10);
                        CDBAddQueue(fName, userinfo, sn, "操作DO", context);
                        return new CModbusReg(addr, CModbusCode.WriteRegs, (Convert.ToInt16(slist[0]) - 1) * 5, 3, tmp);
                    }
                    break;
                case "WAO":
                    context = string.Format("写保持寄存器{0}", info);
                    CDBAddQueue(fName, userinfo, sn, "操作AO", context);
                    // info is "register_v1_v2..." with a one-based register, and the values are
                    // written to consecutive registers. Example: "1007_3" becomes 100 written at
                    // zero-based 1006. The log entry is made before the text is checked, so text
                    // without values is still logged but sends nothing.
                    slist = info.Split('_');
                    if (slist.Length > 1)
                    {
                        src = new ushort[slist.Length - 1];
                        for (int i = 0; i < slist.Length - 1; i++)
                        {
                            src[i] = Convert.ToUInt16(slist[1 + i]);
                        }
                        // Register 1007 written with a value below 5 is raised to 100 (10 seconds
                        // in tenths).
                        if (Convert.ToUInt16(slist[0]) == 1007 && src[0] < 5)
                        {
                            //灌溉阀打开10秒，否则灌溉阀一直保持开启
                            src[0] = 100;
                        }
                        {
                            tmp = new byte[src.Length * 2];
                            for (int i = 0; i < src.Length; i++)
                            {
                                CMethord.Convertu16Tobyte(ref tmp, 2 * i, src[i]);
                            }
                            return new CModbusReg(addr, CModbusCode.WriteRegs, Convert.ToUInt16(slist[0]) - 1, src.Length, tmp);
                        }
                    }
                    break;
                case "WAOHEX":
                    context = string.Format("写保持寄存器(HEX格式){0}", info);
                    CDBAddQueue(fName, userinfo, sn, "操作AO", context);
                    slist = info.Split('_');
                    // Exactly two parts are required. The register count is half the decoded byte
                    // count, so an odd trailing byte is not counted.
                    if (slist.Length == 2)
                    {
                        tmp = CMethord.HexToByte(slist[1]);
                        return new CModbusReg(addr, CModbusCode.WriteRegs, Convert.ToUInt16(slist[0]) - 1, tmp.Length / 2, tmp);
                    }
                    break;
                case "WDO":
                    context = string.Format("写DO寄存器{0}", info);
                    CDBAddQueue(fName, userinfo, sn, "操作DO", context);
                    slist = info.Split('_');
                    if (slist.Length > 1)
                    {
                        // info is "start_pattern" with a one-based start. Each '0' or '1' sets
                        // that point, and any other character copies the point's cached state, so
                        // only the given points change. Example: start 1 with "1x0" sends 3 coils:
                        // bit 0 set, bit 1 as cached, bit 2 clear.
                        tmp = new byte[4];
                        if (m_model.regdo != null)
                        {
                            for (int i = 0; i < 4; i++)
                            {
                                tmp[i] = (byte)m_model.regdo[i];
                            }
                        }
                        // A start of 0 or below produces no request.
                        int start = Convert.ToInt16(slist[0]);
                        if (start > 0)
                        {
                            string dos = slist[1].Replace(" ", "");
                            byte[] dobits = new byte[(dos.Length + 7) / 8];
                            for (int i = 0; i < dos.Length; i++)
                            {
                                switch (dos.ElementAt(i))
                                {
                                    case '0':
                                        dobits[i / 8] &= (byte)(~(1 << (i & 7)));
                                        break;
                                    case '1':
                                        dobits[i / 8] |= (byte)(1 << (i & 7));
                                        break;
                                    default:
                                        // The position in the current state is offset by the
                                        // one-based start. Example: start 9, i 0 reads bit 0 of
                                        // byte 1. Positions past the 32 cached channels are sent
                                        // as 0.
                                        if ((start - 1 + i) < tmp.Length * 8 && (tmp[(start - 1 + i) / 8] & (1 << ((start - 1 + i) & 7))) != 0)
                                            dobits[i / 8] |= (byte)(1 << (i & 7));
                                        break;
                                }
                            }
                            // Asks for one status poll at the short TimingRd interval, so the
                            // cache catches up with the write.
                            IsneedRqSN = 1;
                            return new CModbusReg(addr, CModbusCode.WriteCoils, start - 1, dos.Length, dobits);
                        }
                    }
                    break;
                case "RDO":
                    context = string.Format("读取DO状态{0}", info);
                    CDBAddQueue(fName, userinfo, sn, "读取DO", context);
                    slist = info.Split('_');
                    if (slist.Length > 1)
                    {
                        // For the four read operations, info is "start_count" with a one-based
                        // start.
                        return new CModbusReg(addr, CModbusCode.ReadCoil, Convert.ToUInt16(slist[0]) - 1, Convert.ToUInt16(slist[1]));
                    }
                    break;
                case "RDI":
                    context = string.Format("读取DI状态{0}", info);
                    CDBAddQueue(fName, userinfo, sn, "读取DI", context);
                    slist = info.Split('_');
                    if (slist.Length > 1)
                    {
                        return new CModbusReg(addr, CModbusCode.ReadDI, Convert.ToUInt16(slist[0]) - 1, Convert.ToUInt16(slist[1]));
                    }
                    break;
                case "RAO":
                    context = string.Format("读取AO状态{0}", info);
                    CDBAddQueue(fName, userinfo, sn, "读取AO", context);
                    slist = info.Split('_');
                    if (slist.Length > 1)
                    {
                        return new CModbusReg(addr, CModbusCode.ReadHolding, Convert.ToUInt16(slist[0]) - 1, Convert.ToUInt16(slist[1]));
                    }
                    break;
                case "RAI":
                    context = string.Format("读取AI状态{0}", info);
                    CDBAddQueue(fName, userinfo, sn, "读取AI", context);
                    slist = info.Split('_');
                    if (slist.Length > 1)
                    {
                        return new CModbusReg(addr, CModbusCode.ReadInput, Convert.ToUInt16(slist[0]) - 1, Convert.ToUInt16(slist[1]));
                    }
                    break;
                case "READ":
                    context = string.Format("刷新设备状态");
                    slist = info.Split('_');
                    if (slist.Length > 1)
                    {
                        // Starts a burst of fast polls and returns null, so the caller goes on to
                        // the next operation. Example: "5_2000" gives five polls 2000 ms apart.
                        RqNewInfo(Convert.ToUInt16(slist[0]), Convert.ToUInt16(slist[1]));
                    }
                    else
                    {
                        RqNewInfo();
                    }
                    break;
                case "READSOC":
                    // Dating the last signal read 300 seconds back makes it due at the next timed
                    // poll, when NetType is 2 or more.
                    preRqCSQ = DateTime.Now.AddSeconds(-300);
                    break;
                default:
                    break;
            }
            return null;
        }
        #endregion
        /// <summary>
        /// 定时获取请求数据
        /// </summary>
        /// <returns></returns>
        public CModbusReg TimingGetModbusReg()
        {
            // At most one request comes from each call, in fixed priority: status block, signal
            // strength, AI, then clock write. Devices without DI/DO or without AI have their
            // fast-poll counts cleared here.
            if (m_model.dinum == 0 && m_model.donum == 0)
                IsneedRqSN = 0;
            if (m_model.ainum == 0)
                IsneedRqAI = 0;
            // Example with defaults: IsneedRqSN 1 gives a 5000 ms wait for the status block. Once
            // it has counted down to 0, the wait is SNCycleTime, which is 120000 ms unless set
            // from DICycleTime.
            int iDelay_SN = IsneedRqSN > 0 ? TimingRd : SNCycleTime;
            int iDelay_AI = IsneedRqAI > 0 ? TimingRd : AICycleTime;
            //先读取DI/DO/报警状态
            if (preRqSN > System.DateTime.Now || preRqSN.AddMilliseconds(iDelay_SN) < System.DateTime.Now)
            {
                IsneedRqSN = IsneedRqSN > 0 ? IsneedRqSN - 1 : 0;
                preRqSN = System.DateTime.Now;
                // The status block is 20 input registers from 1000, parsed by the 20-register
                // branch of RcvModbusReg.
                return new CModbusReg(m_model.Addr, CModbusCode.ReadInput, 1000, 20);
            }
            if (NetType >= 2)//GMS 采集信号值
            {
                if (preRqCSQ > System.DateTime.Now ||
                    preRqCSQ.AddSeconds(300) < System.DateTime.Now)
                {
                    preRqCSQ = System.DateTime.Now;
                    return new CModbusReg(m_model.Addr, CModbusCode.GPRSCode, 0, 0);
                }
            }
            // AI is read from register 50 in mode 3 and from 0 otherwise, with the register count
            // RcvModbusReg expects.
            if (m_model.ainum > 0 && (preRqAI > System.DateTime.Now || preRqAI.AddMilliseconds(iDelay_AI) < System.DateTime.Now))
            {
                IsneedRqAI = IsneedRqAI > 0 ? IsneedRqAI - 1 : 0;
                preRqAI = System.DateTime.Now;
                return new CModbusReg(m_model.Addr, CModbusCode.ReadInput,
                    m_model.aimode == 3 ? 50 : 0,
                    m_model.aimode == 0 ? m_model.ainum : m_model.ainum * 2);
            }
            if (m_model.IsTiming > 0)
            { 
                // Every 10 minutes, the local date and time are written from register 1100 as six
                // registers: year, month, day, hour, minute and second.
                if (preSetTiming > System.DateTime.Now || preSetTiming.AddMinutes(10) < System.DateTime.Now)
                {
                    preSetTiming = System.DateTime.Now;
                    ushort[] list = new ushort[6];
                    list[0] = (ushort)System.DateTime.Now.Year;
                    list[1] = (ushort)System.DateTime.Now.Month;
                    list[2] = (ushort)System.DateTime.Now.Day;
                    list[3] = (ushort)System.DateTime.Now.Hour;
                    list[4] = (ushort)System.DateTime.Now.Minute;
                    list[5] = (ushort)System.DateTime.Now.Second;
                    byte[] src = new byte[list.Length * 2];
                    for (int i = 0; i < list.Length; i++)
                    {
                        CMethord.Convertu16Tobyte(ref src, 2 * i, list[i]);
                    }
                    return new CModbusReg(m_model.Addr, CModbusCode.WriteRegs, 1100, list.Length, src);
                }

            }
            // Null means no timed poll is due yet.
            return null;
        }
    }


}
