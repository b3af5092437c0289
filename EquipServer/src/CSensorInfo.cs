using JYModbus;
using JYUtil.Log;
using System;
using System.Collections.Generic;
using System.Linq;
using JYModel;
using JYDelegate;
using JYDelegate.SysEvent;
using JYDAL;
namespace EquipServer
{
    public  class CSensorInfo
    {
        public string unid = "";
        public int addr;
        public int IsValueRead;
        public int IsValueChange;
        public int IsAIValueChange;
        public JYModel.sys_EquipNowModel m_model = new JYModel.sys_EquipNowModel();
        public int [] ValueChange = new int[10];
        public int[] ValueRead = new int[10];
        public DateTime WriteDBTime = DateTime.Now;
        public DateTime LastRcvTime = DateTime.Now;
        DateTime preRqHeart = DateTime.Now;
        int HandRqInfo = 1;//初始化查询设备
        int HandRqInfoTimg = 1000;
        int HeartCycleTiming = 1000 * 120;
        public CModbusReg prevSendMreg = new CModbusReg();
        Queue<COprParam> qOprParam = new Queue<COprParam>();
        public CSensorInfo(JYModel.sys_EquipNowModel model)
        {
            this.m_model = model;
            this.unid = model.SN;
            this.addr = model.Addr;
        }
        public JYModel.sys_EquipHistoryModel GetHistoryModel()
        {
            JYModel.sys_EquipHistoryModel ret = new sys_EquipHistoryModel();
            ret.Copy(this.m_model);
            return ret;
        }
        public void RqNewInfo(int cnt = 1,int tmrInterval=1000*5)
        {
            HandRqInfo = cnt;
            this.HandRqInfoTimg = tmrInterval;
        }
        public void RqAIInfo(int cnt = 1, int tmrInterval = 1000 * 5)
        {
            HandRqInfo = cnt;
            this.HandRqInfoTimg = tmrInterval;
        }
        public string DebugInfo(string info,LogType logtype = LogType.DebugInfo)
        {
            string fullMsg = "";
            fullMsg = string.Format("{0}  [SN:{1}]", info, this.unid);
            if(CSysEvent.SensorEventThread!=null)
                CSysEvent.SensorEventThread(fullMsg, logtype);
            return fullMsg;
        }
        public string RcvModbusReg(CModbusReg mreg)
        {
            LastRcvTime = DateTime.Now;
            
            switch (mreg.code)
            {
                case CModbusCode.ReadCoil:
                    {
                        if (mreg.regnum == (this.m_model.dinum+7)/8 && mreg.vbyte != null && mreg.vbyte.Length >= mreg.regnum)
                        {
                            for (int i = 0; i < mreg.regnum; i++)
                            {
                                if (this.m_model.regdi[i] != mreg.vbyte[i])
                                {
                                    IsValueChange++;
                                    this.m_model.regdi[i] = mreg.vbyte[i];
                                }
                            }
                            this.m_model.DITime = DateTime.Now;
                            DebugInfo("读取DI成功");
                            return "OK";
                        }
                        else
                        {
                            return "ReadCoil";
                        }
                    }
                    
                case CModbusCode.ReadHolding:
                    {
                        if (mreg.code == prevSendMreg.code && mreg.regnum == prevSendMreg.regnum)
                            mreg.regstart = prevSendMreg.regstart;
                        DebugInfo("读取AO成功");
                        return "ReadHolding";
                    }
                case CModbusCode.ReadInput:
                    {
                        if (mreg.code == prevSendMreg.code && mreg.regnum == prevSendMreg.regnum)
                            mreg.regstart = prevSendMreg.regstart;
                        if (mreg.regnum == 4+16)
                        {
                            sys_EquipUNIDModel modle = new sys_EquipUNIDModel();
                            if (modle.UpdateByte(mreg.vbyte))
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    if (this.m_model.regdi[i] != modle.regdi[i])
                                        IsValueChange++;
                                    if (this.m_model.regdo[i] != modle.regdo[i])
                                        IsValueChange++;
                                }
                                this.m_model.Update(modle);
                                return "OK";
                            }
                        }
                        else if (mreg.regnum == (this.m_model.aimode == 0 ? this.m_model.ainum : this.m_model.ainum * 2)
                            && mreg.vbyte != null && mreg.vbyte.Length >= mreg.regnum * 2)
                        {
                            Double da = 0;
                            if (this.m_model.aimode == 0)
                            {
                                for (int i = 0; i < this.m_model.ainum; i++)
                                {
                                    da = CMethord.bytetos16(mreg.vbyte, i * 2);
                                    if (this.m_model.regai[i] != da)
                                    {
                                        IsAIValueChange++;
                                        this.m_model.regai[i] = da;
                                    }
                                }
                            }
                            else if (this.m_model.aimode == 1)
                            {
                                for (int i = 0; i < this.m_model.ainum; i++)
                                {
                                    da = CMethord.bytetolong(mreg.vbyte, i * 4, this.m_model.IsInverse == 0 ? false : true);
                                    if (this.m_model.regai[i] != da)
                                    {
                                        IsAIValueChange++;
                                        this.m_model.regai[i] = da;
                                    }
                                }
                            }
                            else if (this.m_model.aimode == 2 || this.m_model.aimode == 3)
                            {
                                for (int i = 0; i < this.m_model.ainum; i++)
                                {
                                    da = CMethord.bytetofloat(mreg.vbyte, i * 4, this.m_model.IsInverse == 0 ? false : true);
                                    if (this.m_model.regai[i] != da)
                                    {
                                        IsAIValueChange++;
                                        this.m_model.regai[i] = da;
                                    }

                                }
                            }
                            else
                            {
                                return "ReadInput";
                            }

                            DebugInfo("采集AI数据成功 ");
                            this.m_model.AITime = DateTime.Now;
                            return "OK";
                        }
                        return "ReadInput";
                    }
                case CModbusCode.WriteCoil:
                    {
                        if (mreg.regstart < this.m_model.donum && mreg.vbyte != null && mreg.vbyte.Length > 0)
                        {
                            if (mreg.vbyte[0] != 0)
                                this.m_model.regdo[mreg.regstart >> 3] |= (1 << (mreg.regstart & 7));
                            else
                                this.m_model.regdo[mreg.regstart >> 3] &= ~(1 << (mreg.regstart & 7));
                            
                            IsValueChange++;
                            this.m_model.DOTime = DateTime.Now;
                            DebugInfo("写DO成功", LogType.OprInfo);
                            return "OK";
                        }
                        return "WriteCoil";
                    }
                case CModbusCode.WriteCoils:
                    {
                        DebugInfo("写多DO成功", LogType.OprInfo);
                        return "WriteCoils";
                    }
                case CModbusCode.WriteReg:
                    {
                        DebugInfo("写AO成功", LogType.OprInfo);
                        return "WriteReg";
                    }

                case CModbusCode.WriteRegs:
                    {
                        DebugInfo("写多AO成功", LogType.OprInfo);
                        return "WriteRegs";
                    }
                case CModbusCode.ReadDOStatus:
                case CModbusCode.ReadDIStatus:
                case CModbusCode.ReadAllStatus:
                    {
                        if (mreg.vbyte.Length >= 4)
                        {
                            this.m_model.regdo[0] = mreg.vbyte[0];
                            this.m_model.regdo[1] = mreg.vbyte[1];
                            this.m_model.regdi[0] = mreg.vbyte[2];
                            this.m_model.regdi[1] = mreg.vbyte[3];
                        }
                        IsValueChange++;
                        DebugInfo("读取DO成功");
                        return "ReadOK";
                    }
                default:
                    return "";
            }
        }
        //获取modbus通讯信息
        public JYModbus.CModbusReg GetModbusReg()
        {
            
            CModbusReg mreg = null;
            //一次清空队列
            while (qOprParam.Count > 0)
            {
                lock (qOprParam)
                {
                    mreg = GetModbusReg(qOprParam.Dequeue());
                }
                if (mreg != null)
                {
                    prevSendMreg = mreg;
                    return mreg;
                }
            }
            //周期读取数据
            mreg= TimingGetModbusReg();
            if (mreg != null)
            {
                prevSendMreg = mreg;
            }
            return mreg;
        }
        //添加操作队列
        public string AddOprParam(string fName, string oprtype, string unid,string reginfo ,string userinfo,int validtime=1000*30)
        {
            lock (qOprParam)
            {
                qOprParam.Enqueue(new COprParam(fName, oprtype,  unid, reginfo ,userinfo, validtime));
            }
            return  string.Format("手动操作:{0} [{1}]  {2} {3}",oprtype,unid,reginfo,validtime);
        }
        //添加操作队列
        string AddOprParam(int regstart, Byte[] src,string userinfo)
        {
            AddOprParam("", "WAOHEX","", string.Format("{0}_{1}", regstart + 1, JYModbus.CMethord.ToHexString(src, 0, src.Length)),userinfo);
            return "";
        }
        /// <summary>
        /// 生成数据库操作消息队列
        /// </summary>
        /// <param name="userinfo"></param>
        /// <param name="sn"></param>
        /// <param name="oprtype"></param>
        /// <param name="oprcontext"></param>
        /// <returns></returns>
        string  CDBAddQueue(string fName, string userinfo,string sn,string oprtype,string oprcontext)
        {
            string oprcmd = string.Format("{0}操作{1}【{2}】——{3}", userinfo,  fName, sn, oprcontext);
            CLogQueue.AddLog(oprcmd, LogType.OprInfo);
            CSysEvent.UserOprThread(oprcmd, LogType.OprInfo);
            //插入设备操作历史信息
            CDBQueue.AddQueue(new sys_EquipEventModel("Equip_" + sn, oprtype,
                 string.Format("{0}执行{1}", userinfo, oprcontext),
                 DateTime.Now, oprcmd));
            return "";
        }
        //获取modbus通讯
        CModbusReg GetModbusReg(COprParam code)
        {  //操作超过有效期 仅抛弃
            if (code.ValidTime < DateTime.Now)
            {
                return null;
            }
            string unid = code.UNID;
            int addr = this.m_model.Addr;

            string oprinfo = code.Oprinfo;
            //23,67,得到操作寄存器信息
            string userinfo = code.UserInfo;
            string fName = code.fName;
            string oprtype = code.OprType;
            string oprcontext = "";
            switch (oprtype)
            {
                case "OPEN":
                    {
                        oprcontext = string.Format("打开第{0}通道", oprinfo);
                        CDBAddQueue(fName,userinfo, unid, "操作DO", oprcontext);
                        int tmpint = Convert.ToInt16(oprinfo) - 1;
                        Byte[] tmpbyte = new Byte[2];
                        tmpbyte[0] = 0x00;
                        tmpbyte[1] = 0x00;
                        if (tmpint < 8)
                        {
                            tmpbyte[0] = (Byte)(1 << tmpint);
                        }
                        else if (tmpint < 16)
                        {
                            tmpbyte[1] = (Byte)(1 << (tmpint - 8));
                        }
                        return new CModbusReg(addr, CModbusCode.WriteDOOpen, unid, tmpbyte);
                    }

                case "CLOSE":
                    {
                        oprcontext = string.Format("关闭第{0}通道", oprinfo);
                        CDBAddQueue(fName, userinfo, unid, "操作DO", oprcontext);

                        int tmpint = Convert.ToInt16(oprinfo) - 1;
                        Byte[] tmpbyte = new Byte[2];
                        tmpbyte[0] = 0x00;
                        tmpbyte[1] = 0x00;
                        if (tmpint < 8)
                        {
                            tmpbyte[0] = (Byte)(1 << tmpint);
                        }
                        else if (tmpint < 16)
                        {
                            tmpbyte[1] = (Byte)(1 << (tmpint - 8));
                        }
                        return new CModbusReg(addr, CModbusCode.WriteDOClose, unid, tmpbyte);
                    }
                case "AOPEN":
                    {
                        oprcontext = string.Format("打开全部通道");
                        CDBAddQueue(fName, userinfo, unid, "操作DO", oprcontext);
                        Byte[] tmpbyte = new Byte[2];
                        tmpbyte[0] = 0xff;
                        tmpbyte[1] = 0xff;
                        return new CModbusReg(addr, CModbusCode.WriteDOOpen, unid, tmpbyte);
                    }

                case "ACLOSE":
                    {
                        oprcontext = string.Format("关闭全部通道");
                        CDBAddQueue(fName, userinfo, unid, "操作DO", oprcontext);
                        Byte[] tmpbyte = new Byte[2];
                        tmpbyte[0] = 0xff;
                        tmpbyte[1] = 0xff;
                        return new CModbusReg(addr, CModbusCode.WriteDOClose, unid, tmpbyte);
                    }
                case "CLOSEONE":
                    {//1_123 代表控制1通道关闭 在等待一段时间打开
                        string []parms2 = oprinfo.Split('_');
                        if(parms2.Length>=2)
                        {
                            int oprport = Convert.ToInt16(parms2[0]) - 1;
                            int oprTime = Convert.ToInt16(parms2[1]);
                            oprcontext = string.Format("关闭通道{0}一段时间{1}秒后再打开", oprport+1, oprTime/10);
                            CDBAddQueue(fName, userinfo, unid, "操作DO", oprcontext);

                            Byte[] tmpbyte = new Byte[4];
                            tmpbyte[0] = 0x00;
                            tmpbyte[1] = 0x00;
                            if (oprport < 8)
                            {
                                tmpbyte[0] = (Byte)(1 << oprport);
                            }
                            else if (oprport < 16)
                            {
                                tmpbyte[1] = (Byte)(1 << (oprport - 8));
                            }
                            tmpbyte[2] = (Byte)(oprTime >> 8);
                            tmpbyte[3] = (Byte)(oprTime & 0xff);
                            return new CModbusReg(addr, CModbusCode.WriteDOOpen, unid, tmpbyte);
                        }
                        break;
                    }
                case "OPENONE":
                    {//1_123 代表控制1通道打开 在等待一段时间关闭
                        string[] parms2 = oprinfo.Split('_');
                        if (parms2.Length >= 2)
                        {
                            int oprport = Convert.ToInt16(parms2[0]) - 1;
                            int oprTime = Convert.ToInt16(parms2[1]);
                            oprcontext = string.Format("打开通道{0}一段时间{1}秒后再关闭", oprport+1, oprTime / 10);
                            CDBAddQueue(fName, userinfo, unid, "操作DO", oprcontext);

                            Byte[] tmpbyte = new Byte[4];
                            tmpbyte[0] = 0x00;
                            tmpbyte[1] = 0x00;
                            if (oprport < 8)
                            {
                                tmpbyte[0] = (Byte)(1 << oprport);
                            }
                            else if (oprport < 16)
                            {
                                tmpbyte[1] = (Byte)(1 << (oprport - 8));
                            }
                            tmpbyte[2] = (Byte)(oprTime >> 8);
                            tmpbyte[3] = (Byte)(oprTime & 0xff);
                            return new CModbusReg(addr, CModbusCode.WriteDOClose, unid, tmpbyte);
                        }
                        break;
                    }
                case "WAO":
                    {//写第1输出保持寄存器命令 1_123_33455
                        
                        oprcontext = string.Format("写保持寄存器{0}", oprinfo);
                        CDBAddQueue(fName, userinfo, unid, "操作AO", oprcontext);

                        string[] parms2 = oprinfo.Split('_');
                        if(parms2.Length>1)
                        {
                            UInt16[] tmpushort = new UInt16[parms2.Length - 1];
                            for (int i = 0; i < parms2.Length - 1; i++)
                            {
                                tmpushort[i] = Convert.ToUInt16(parms2[1+i]);

                            }
                            if((Convert.ToUInt16(parms2[0]) ==1007) && tmpushort[0]< 5)
                            {
                                tmpushort[0] = 100;
                            }
                            Byte[] tmpByte = new Byte[tmpushort.Length*2];
                            for (int i = 0; i < tmpushort.Length; i++)
                            {
                                CMethord.Convertu16Tobyte(ref tmpByte, i * 2, tmpushort[i]);
                            }
                             return  new CModbusReg(addr, CModbusCode.WriteRegs, 
                                 Convert.ToUInt16(parms2[0])-1, 
                                 tmpushort.Length, tmpByte);
                        }
                        else
                        {
                            return null;
                        }
                    }
                case "WAOHEX":
                    {
                        //写第1保持寄存器 1_01 03 2200 20190804 010203040506
                        //写第1保持寄存器 1_0103040190202030405060 
                        //写第1保持寄存器 1_0103040190202030402010
                        //这里都是可以的
                        oprcontext = string.Format("写保持寄存器(HEX格式){0}", oprinfo);
                        CDBAddQueue(fName, userinfo, unid, "操作AO", oprcontext);
                        
                        string[] parms2 = oprinfo.Split('_');
                        if (parms2.Length == 2)
                        {
                            Byte [] payload = JYModbus.CMethord.HexToByte(parms2[1]);
                            return new CModbusReg(addr, CModbusCode.WriteRegs,
                                Convert.ToUInt16(parms2[0]) - 1,
                                payload.Length/2, payload);
                        }
                        else
                        {
                            return null;
                        }
                    }
                case "WDO":
                    {//写第1到16DO开关量保持寄存器命令 1_1211

                        oprcontext = string.Format("写DO寄存器{0}", oprinfo);
                        CDBAddQueue(fName, userinfo, unid, "操作DO", oprcontext);

                        string[] parms2 = oprinfo.Split('_');
                        if (parms2.Length > 1)
                        {
                            Byte[] tmpByte = new Byte[4];
                            if (this.m_model.regdo != null)
                            {
                                for (int i = 0; i < 4; i++)
                                {
                                    tmpByte[i] = (Byte)this.m_model.regdo[i];
                                }
                            }
                            int port = Convert.ToInt16(parms2[0])-1;
                            if (port < 0)
                                return null;
                            string oprdata = parms2[1].Replace(" ","");
                            for(int i=0;i< oprdata.Length;i++)
                            {
                                int ch = port + i;
                                if (ch >= tmpByte.Length * 8)
                                    return null;
                                switch (oprdata.ElementAt(i))
                                {
                                    case '2':
                                        break;
                                    case '0':
                                        tmpByte[ch >> 3] &= (Byte)~(1 << (ch & 7));
                                        break;
                                    case '1':
                                        tmpByte[ch >> 3] |= (Byte)(1 <<(ch & 7));
                                        break;
                                    default:
                                        return null;
                                }
                            }
                                

                            return new CModbusReg(addr, CModbusCode.WriteDOAll, unid, tmpByte);
                        }
                        else
                        {//操作参数不足 则不进行操作
                            return null;
                        }
                    }
                case "RDO":
                    {//读取开关量保持寄存器命令 1_2 代表开始位置 数量
                        
                        oprcontext = string.Format("读取DO状态{0}", oprinfo);
                        CDBAddQueue(fName, userinfo, unid, "读取DO", oprcontext);

                        string[] parms2 = oprinfo.Split('_');
                        if (parms2.Length > 1)
                        {
                            return new CModbusReg(addr, CModbusCode.ReadCoil, 
                                Convert.ToUInt16(parms2[0]) - 1,
                                Convert.ToUInt16(parms2[1]), null);
                        }
                        else
                        {//操作参数不足 则不进行操作
                            return null;
                        }
                    }
                    
                    
                case "RDI":
                    {//读取开关量数字输入寄存器命令 1_2 代表开始位置 数量

                        oprcontext = string.Format("读取DI状态{0}", oprinfo);
                        CDBAddQueue(fName, userinfo, unid, "读取DI", oprcontext);

                        string[] parms2 = oprinfo.Split('_');
                        if (parms2.Length > 1)
                        {
                            return new CModbusReg(addr, CModbusCode.ReadCoil,
                                Convert.ToUInt16(parms2[0]) - 1,
                                Convert.ToUInt16(parms2[1]), null);
                        }
                        else
                        {//操作参数不足 则不进行操作
                            return null;
                        }
                    }

                case "RAO":
                    {//读取保持输出寄存器命令 1_2 代表开始位置 数量

                        oprcontext = string.Format("读取AO状态{0}", oprinfo);
                        CDBAddQueue(fName, userinfo, unid, "读取AO", oprcontext);

                        string[] parms2 = oprinfo.Split('_');
                        if (parms2.Length > 1)
                        {
                            return new CModbusReg(addr, CModbusCode.ReadHolding,
                                Convert.ToUInt16(parms2[0]) - 1,
                                Convert.ToUInt16(parms2[1]), null);
                        }
                        else
                        {//操作参数不足 则不进行操作
                            return null;
                        }
                    }
                case "RAI":
                    {//读取输入寄存器命令 1_2 代表开始位置 数量

                        oprcontext = string.Format("读取AI状态{0}", oprinfo);
                        CDBAddQueue(fName, userinfo, unid, "读取AI", oprcontext);

                        string[] parms2 = oprinfo.Split('_');
                        if (parms2.Length > 1)
                        {
                            return new CModbusReg(addr, CModbusCode.ReadInput,
                                Convert.ToUInt16(parms2[0]) - 1,
                                Convert.ToUInt16(parms2[1]), null);
                        }
                        else
                        {//操作参数不足 则不进行操作
                            return null;
                        }
                    }
                case "READ":
                    {//读取所有
                        oprcontext = string.Format("刷新设备状态");
                        string[] parms2 = oprinfo.Split('_');
                        if (parms2.Length > 1)
                        {//参数1： 连续刷新次数 参数2：刷新间隔ms
                            RqNewInfo(Convert.ToUInt16(parms2[0]), Convert.ToUInt16(parms2[1]));
                            return null;
                        }
                        else
                        {//一次刷新数据 刷新间隔5000ms
                            RqNewInfo(1, 1000*5);
                            return null;
                        }

                    }
                    
                default:
                    return null;
            }
            return null;
        }
        //获取定时对传感器读取的操作
        public CModbusReg TimingGetModbusReg()
        {
            int rqTmer = HandRqInfo > 0 ? HandRqInfoTimg : HeartCycleTiming;
            if (preRqHeart > DateTime.Now || preRqHeart.AddMilliseconds(rqTmer) < DateTime.Now)
            {
                HandRqInfo = HandRqInfo > 0 ? HandRqInfo - 1 : 0;
                preRqHeart = DateTime.Now;
                return new CModbusReg(addr, CModbusCode.ReadAllStatus, unid, null);
            }
            return null;
        }
    }

}
