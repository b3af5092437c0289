/*
 * Holds the state of one device connection and drives a request/reply exchange over it. The
 * receive callback appends bytes to ReceiveBuffer. The rx thread calls DealRcv, which parses
 * frames, learns the device SN from the first valid reply, reports the device online and sets
 * RqTimeout. The tx thread calls DealSnd, which paces requests: it sends one after RqTimeout, or
 * sooner once IsRcvOk shows the last request was answered. Until SN is known, DealSnd sends a
 * fixed ReadInput request; after that, CEquipServer supplies each request. Close reports the
 * device offline, shuts the socket and frees the token for reuse.
 */
using System;
using System.Text;
using System.Net.Sockets;

using JYUtil.Methord;
using JYModbus;
using JYUtil.Sys;
using JYModel;
using JYDBSync;
using JYUtil.Log;

using EquipServer;


namespace SocketServer
{
    public class AsyncSocketUserToken
    {
        /// <summary>
        /// Empty until DealRcv identifies the device. While it is empty, DealSnd sends the fixed
        /// request and DebugInfo leaves SN out of log lines.
        /// </summary>
        public string SN = "";//企业唯一编码
        /// <summary>
        /// Captured when the socket is assigned and kept after close, so Close and log lines can
        /// still name the peer.
        /// </summary>
        private string ipstr = "";
        private System.Net.Sockets.Socket m_connectSocket;//客户端连接对象
        /// <summary>
        /// Milliseconds DealSnd waits for a reply before sending the next request. Every connect
        /// resets it to 1500, and DealRcv changes it by NetType once SN is found.
        /// </summary>
        public int RqTimeout = 1500;


        public SocketAsyncEventArgs ReceiveEventArgs;//接受请求
        private byte[] m_asyncReceiveBuffer;//接受数据缓存
        /// <summary>
        /// Created at twice the receive block size; for example, 4096 gives 8192.
        /// </summary>
        public DynamicBufferManager ReceiveBuffer;// 接收数据回调的统一缓冲区


        public SocketAsyncEventArgs SendEventArgs;//发送请求


        public DateTime ConnectTime;//连接时间

        /// <summary>
        /// The last request sent; DealRcv checks each reply against it to set IsRcvOk.
        /// </summary>
        public CModbusReg prevSendMreg = new CModbusReg();//发送MREG的信息

        public DateTime PrevRcvTime;//前一次通讯时间
        private DateTime PrevSndTime;
        /// <summary>
        /// Static, so it holds the time of the last valid frame from any connection; the accept
        /// thread also stamps it around a restart.
        /// </summary>
        public static DateTime OSPreRcvTime = DateTime.Now;
        /// <summary>
        /// PrevWaitTime marks when an incomplete frame was first seen. mbaddr is the address of the
        /// last request and is passed to the frame parser. RqErrorCnt counts requests sent since
        /// the last valid reply.
        /// </summary>
        private DateTime PrevWaitTime;
        private bool IsWait;
        private bool IsRcvOk;//回复数据正确
        private int mbaddr;
        private int RqErrorCnt;
        /// <summary>
        /// 使用标志
        /// </summary>
        public bool IsUsing;

        /// <param name="asyncReceiveBufferSize"></param>
        public AsyncSocketUserToken(int asyncReceiveBufferSize)
        {
            m_connectSocket = null;
            ReceiveBuffer = new DynamicBufferManager(asyncReceiveBufferSize * 2);

            //接受对象
            ReceiveEventArgs = new SocketAsyncEventArgs();
            ReceiveEventArgs.UserToken = this;
            this.m_asyncReceiveBuffer = new byte[asyncReceiveBufferSize];
            // The receive block is set once, and every receive fills it from offset 0.
            ReceiveEventArgs.SetBuffer(m_asyncReceiveBuffer, 0, m_asyncReceiveBuffer.Length);
            //发送对象
            SendEventArgs = new SocketAsyncEventArgs();
            // SendEventArgs gets no buffer here; SendAsyncEvent sets one for each send.
            SendEventArgs.UserToken = this;
            

        }

        
        public System.Net.Sockets.Socket ConnectSocket
        {
            get { return m_connectSocket; }
            set
            {

                // Any assignment, null included, restamps ConnectTime and clears the buffer and
                // SN. Only a non-null socket marks the token in use and reads RemoteEndPoint.
                ConnectTime = DateTime.Now;
                m_connectSocket = value;
                ReceiveBuffer.Clear();
                ReceiveEventArgs.AcceptSocket = m_connectSocket;
                SN = "";
                if (m_connectSocket != null)
                {
                    IsUsing = true;
                    PrevRcvTime = DateTime.Now;
                    PrevSndTime = DateTime.Now;
                    ipstr = m_connectSocket.RemoteEndPoint.ToString();
                    DebugInfo("新IP登陆", LogType.InfoMsg);
                }
                else
                    IsUsing = false;
                RqTimeout = 1500;
                IsWait = false;
            }
        }
        /// <summary>
        /// 初始化默认值
        /// </summary>
        public void InitDefault()
        {
            // Sets the field rather than the property, so nothing is logged. ProcessAccept calls
            // this right before assigning ConnectSocket, and that assignment clears SN.
            m_connectSocket = null;
            IsWait = false;
            IsRcvOk = false;
            mbaddr = 0;
            RqTimeout = 1500;
            IsUsing = false;
            ConnectTime = DateTime.Now;
            PrevRcvTime = DateTime.Now;
            PrevSndTime = DateTime.Now;
            PrevWaitTime = DateTime.Now;
            ReceiveBuffer.Clear();
        }

        /// <summary>
        /// Returns true only when the token was in use, so a second Close on the same token returns
        /// false.
        /// </summary>
        public bool Close(string debuginfo = "")
        {
            try
            {
                DebugInfo(debuginfo + "断开链接", LogType.InfoMsg);
                // The counter is reset so the next connection on this token starts at zero.
                RqErrorCnt = 0;
                // Stamping ConnectTime keeps PopUserToken from handing this token out again for
                // one minute.
                ConnectTime = DateTime.Now;
                if (m_connectSocket != null)
                {
                    try
                    {
                        // The device is reported offline before the socket is shut down, under the
                        // connection key cached at connect (RemoteEndPoint is gone once the link broke).
                        CEquipServer.OffLine(SN, "TCP_" + ipstr);
                        // Shutdown and Close each have their own try, so a failed shutdown still
                        // lets the socket be closed.
                        m_connectSocket.Shutdown(SocketShutdown.Both);
                    }
                    catch (Exception ex)
                    {
                        DebugInfo(string.Format("CloseClientSocket Disconnect client {0} error1, message: {1}", ipstr, ex.Message), LogType.ErrorMsg);
                    }
                    try
                    {
                        m_connectSocket.Close(3);
                    }
                    catch (Exception ex)
                    {
                        DebugInfo(string.Format("CloseClientSocket Disconnect client {0} error2, message: {1}", ipstr, ex.Message), LogType.ErrorMsg);
                    }
                    // Nulling the field makes later Close calls skip the socket part.
                    m_connectSocket = null;
                    DebugInfo(debuginfo + "Disconnect", LogType.InfoMsg);
                }
                if (IsUsing)
                {
                    IsUsing = false;
                    return true;
                }

            }
            catch (Exception ex)
            {
                DebugInfo(string.Format("CloseClientSocket Close client message: {0}", ex.Message), LogType.ErrorMsg);
            }
            return false;

        }

        public bool SendCompleted()
        {
            // Runs on send completion; restamping PrevSndTime delays the next request in DealSnd.
            PrevSndTime = DateTime.Now;
            return true;
        }


        /// <summary>
        ///  发送
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public bool SendInfo(byte[] buffer, int offset, int count)
        {

            bool ret = true;
            try
            {
                // PrevSndTime is stamped before sending. A false result closes the connection,
                // while an exception only returns false.
                PrevSndTime = DateTime.Now;
                ret = AsyncSocketServer.SendAsyncEvent(this.ConnectSocket, this.SendEventArgs, buffer, offset, count);
                if (!ret)
                    Close("");
            }
            catch (Exception)
            {

                ret = false;
            }
            return ret;
        }
        public bool SendInfo(string info)
        {
            // Encoding.Default follows the platform's default encoding, so non-ASCII text can
            // produce different bytes on different machines.
            byte[] buffer = Encoding.Default.GetBytes(info);
            return SendInfo(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// 求设备回送寄存器请求
        /// </summary>
        /// <returns></returns>
        public CModbusReg RqSndInfo()
        {
            if (SN == "")
            {
                // Before SN is known, the fixed request goes out at most every 5 seconds since the
                // last send; if the last send was 3 seconds ago, nothing is sent.
                if (PrevSndTime.AddSeconds(5) > DateTime.Now)//5秒没有收到SN
                    return null;
                return new CModbusReg(254, CModbusCode.ReadInput, 1000, 20);
            }
            if (SN == "")
                return null;
            // Once SN is known, CEquipServer chooses the request; null means nothing is sent on
            // this pass.
            return CEquipServer.GetModbusReg(SN);
        }
        /// <summary>
        /// 处理输出
        /// </summary>
        public void DealSnd()
        {
            if (ConnectSocket == null)
            {

                Close("");
                return;
            }
            if (!ConnectSocket.Connected)

            {
                Close("");
                return;
            }

            // A negative elapsed time, as when the clock is set back, skips both pacing checks and
            // sends at once.
            int milliseconds = (int)(DateTime.Now - PrevSndTime).TotalMilliseconds;
            if (milliseconds >= 0)
            {
                // Requests are always at least 50 ms apart. With RqTimeout 1500 and 800 ms
                // elapsed, the method waits unless IsRcvOk is set, in which case it sends now.
                if (milliseconds < 50)
                    return;
                if (milliseconds < RqTimeout && !IsRcvOk)
                    return;
            }
            // RqErrorCnt rises with each send and is reset by every valid reply, so the connection
            // closes after 11 requests in a row go unanswered.
            if (RqErrorCnt > 10)//超过10次没响应无设备在线
            {
                Close("");
                return;
            }

            // PrevRcvTime is updated by the receive callback for any bytes at all, even ones that
            // do not parse.
            if (PrevRcvTime.AddSeconds(300) < DateTime.Now)//超过300秒没响应
            {
                Close("");
                return;
            }
            CModbusReg mreg = RqSndInfo();
            if (mreg == null)
                return;
            byte[] srcbuffer = CModbus.DealMasterSnd(mreg);
            if (srcbuffer == null)
                return;
            // The request is recorded before sending so DealRcv can match the reply against it.
            prevSendMreg = mreg;
            mbaddr = mreg.addr;
            IsRcvOk = false;
            SendInfo(srcbuffer, 0, srcbuffer.Length);
            PrevSndTime = DateTime.Now;
            // Leftover bytes are dropped so the next reply is parsed from a fresh buffer; the 200
            // ms wait in DealRcv uses the same call.
            ReceiveBuffer.Clear(0);
            // The count goes up even when SendInfo fails, since that failure has already closed
            // the token.
            RqErrorCnt += 1;
        }

        /// <summary>
        /// 调试信息
        /// </summary>
        /// <param name="info"></param>
        /// <param name="logtype"></param>
        /// <returns></returns>
        public string DebugInfo(string info, LogType logtype = LogType.DebugMsg)
        {
            // Each log line is prefixed with the peer address, and with SN once it is known.
            string msg = "";
            if (SN == "")
                msg = string.Format("[ip:{1}]  {0} ", info,ipstr);
            else
                msg = string.Format("[ip:{2}]  [SN:{1}]   {0}  ", info, SN,ipstr);
            CLogQueue.AddLog(msg, logtype);
            return msg;
        }
        private int DealRF(byte[] src)
        {

            return 1;
        }
        private int DealSensor(byte[] src)
        {

            return 0;

        }
        private int DealModbus(byte[] src)
        {

            return 0;

        }
        /// <summary>
        /// 处理输入
        /// </summary>
        public void DealRcv()
        {
            try
            {
                if (ConnectSocket == null)
                    return;
                if (!ConnectSocket.Connected)
                {
                    Close("");
                    return;
                }
                // Frames are parsed one after another while more than 5 bytes are buffered; each
                // pass either consumes bytes or returns.
                while (ReceiveBuffer.DataCount > 5)
                {

                    // mbaddr, the address of the last request, is passed to the parser.
                    CModbusReg mreg = CModbus.DealMasterRcv(ReceiveBuffer.GetBytes(), mbaddr);
                    if (mreg != null)
                    {
                        // Wait means the frame is not yet complete: keep the bytes for up
                        // to 200 ms, then discard them and start over.
                        if (mreg.code == CModbusCode.Wait)
                        {
                            if (!IsWait)
                            {
                                IsWait = true;
                                PrevWaitTime = DateTime.Now;
                            }
                            else if (PrevWaitTime.AddMilliseconds(200) < DateTime.Now)//超过200ms
                            {
                                ReceiveBuffer.Clear(0);
                                IsWait = false;
                            }
                            // Leaving on Wait keeps the bytes, and the next rx pass tries the same
                            // frame again.
                            return;
                        }
                        else
                            IsWait = false;
                    }
                    if (mreg == null)
                    {
                        // An unparsable start drops one byte, so the next pass tries again from
                        // the following byte.
                        ReceiveBuffer.Clear(1);
                    }
                    else if (mreg.code != CModbusCode.Wait)
                    {
                        //在线
                        OSPreRcvTime = DateTime.Now;
                        // strinfo holds the frame as a hex string, so half its length is
                        // the byte count consumed, e.g. 16 characters free 8 bytes.
                        ReceiveBuffer.Clear(mreg.strinfo.Length / 2);
                        //受收到信息
                        if (SN == "")
                        {
                            CEquipParam param = null;
                            // A null result leaves SN empty, so DealSnd keeps sending the fixed
                            // request.
                            sys_EquipUNIDModel model = CEquipServer.GetUNID(mreg);
                            if (model != null)
                            {
                                SN = model.sn;
                                // The online key is "TCP_" plus the remote endpoint, the same form
                                // Close uses with ipstr for OffLine.
                                CEquipServer.OnLine(model, "TCP_" + m_connectSocket.RemoteEndPoint.ToString());

                                param = CDBSync.GetEquipParam(SN);
                                if (param != null)
                                {
                                    // NetType 0 gives 300 ms, 1 gives 1000 ms, and 2 or 3 give
                                    // 1500 ms; any other value keeps the 1500 ms set at connect.
                                    if (param.basicParam.NetType == 0)
                                        RqTimeout = 300;
                                    else if (param.basicParam.NetType == 1)
                                        RqTimeout = 1000;
                                    else if (param.basicParam.NetType == 2)
                                        RqTimeout = 1500;
                                    else if (param.basicParam.NetType == 3)
                                        RqTimeout = 1500;

                                }
                            }
                        }

                        // On "Error" the socket is dropped without calling Close. The token is
                        // freed later, when DealSnd or the receive callback finds the socket
                        // unusable.
                        if (SN != "" && CEquipServer.UpdateModbusReg(mreg, SN, "TCP_" + m_connectSocket.RemoteEndPoint.ToString()) == "Error")
                        {
                            this.RqErrorCnt = 0;
                            ConnectSocket.Disconnect(true);
                            ConnectSocket.Close(3);
                            return;
                        }
                        // Any accepted frame resets the unanswered-request count, whether or not
                        // it matches the last request.
                        this.RqErrorCnt = 0;


                        // IsRcvOk, which lets DealSnd send the next request before RqTimeout, is
                        // set only when the reply matches the last request: reads by register
                        // count, writes by start and count, GPRSCode by function alone.
                        if (mreg.code == prevSendMreg.code)
                        {
                            switch (prevSendMreg.code)
                            {

                                case CModbusCode.ReadHolding:
                                    {
                                        if (prevSendMreg.regnum == mreg.regnum)
                                            IsRcvOk = true;
                                    }
                                    break;
                                case CModbusCode.ReadInput:
                                    {
                                        if (prevSendMreg.regnum == mreg.regnum)
                                            IsRcvOk = true;

                                    }
                                    break;
                                case CModbusCode.WriteCoil:
                                    {
                                        if (prevSendMreg.regstart == mreg.regstart && prevSendMreg.regnum == mreg.regnum)
                                            IsRcvOk = true;

                                    }
                                    break;
                                case CModbusCode.WriteCoils:
                                    {
                                        if (prevSendMreg.regstart == mreg.regstart && prevSendMreg.regnum == mreg.regnum)
                                            IsRcvOk = true;

                                    }
                                    break;
                                case CModbusCode.WriteReg:
                                    {
                                        if (prevSendMreg.regstart == mreg.regstart && prevSendMreg.regnum == mreg.regnum)
                                            IsRcvOk = true;

                                    }
                                    break;
                                case CModbusCode.WriteRegs:
                                    {
                                        if (prevSendMreg.regstart == mreg.regstart && prevSendMreg.regnum == mreg.regnum)
                                            IsRcvOk = true;

                                    }
                                    break;
                                case CModbusCode.GPRSCode:
                                    {
                                        IsRcvOk = true;

                                    }
                                    break;

                                default:
                                    break;
                            }
                        }


                    }
                }
            }
            catch (Exception)
            {
                // On any exception during parsing, the buffered bytes are discarded.
                ReceiveBuffer.Clear(0);
            }
        }
    }


}
