/*
 * Starts and stops the device server's three background threads. The accept thread loops on
 * AsyncSocketServer.ProcessAccept. The send and receive threads, at most every 50 ms, walk the
 * connection pool under m_listlock and call DealSnd or DealRcv on each in-use token. InitEvent
 * binds the listener and fills the pool before starting the threads. When an accept fails, reboot
 * is set and the accept thread closes the server, waits a minute and initialises it again.
 */
using System;
using System.Linq;

using System.Threading;
using System.Diagnostics;

using JYModel;
using JYDBSync;

using EquipServer;
using JYUtil.Sys;
using JYUtil.Log;

namespace SocketServer
{
    public static class CSocketServer
    {
        private static Thread m_txthread;//输出线程
        private static Thread m_rxthread;//获取线程
        private static Thread m_acceptthread;

        public static bool reboot = false;//异常

        #region 开始停止

        public static void Close()
        {
            if (m_txthread != null)
            {
                // The send and receive threads are aborted and joined before the listener and pool
                // are torn down, so no loop touches the pool during Close; the listener is closed
                // before the accept thread is joined, so an Accept blocked in native code returns.
                m_txthread.Abort();
                m_txthread.Join();
            }

            if (m_rxthread != null)
            {
                m_rxthread.Abort();
                m_rxthread.Join();
            }

            if (m_acceptthread != null)
            {
                m_acceptthread.Abort();
                AsyncSocketServer.Close();
                m_acceptthread.Join();
            }

        }
        /// <summary>
        /// 初始化队列
        /// </summary>
        public static void InitEvent()
        {
            // Settings come from CSysConfig: ConnectMax is the pool size and backlog, StackMax the
            // receive block size, OffLineTime the timeout and EquipServerPort the port.
            AsyncSocketServer.InitEvent(CSysConfig.ConnectMax, CSysConfig.StackMax, CSysConfig.OffLineTime, CSysConfig.EquipServerPort);
            m_txthread = new Thread(ServerTxThreadStart);
            // Background threads do not keep the process alive on exit.
            m_txthread.IsBackground = true;
            m_txthread.Start();

            m_rxthread = new Thread(ServerRxThreadStart);
            m_rxthread.IsBackground = true;
            m_rxthread.Start();

            m_acceptthread = new Thread(ServerAcceptThreadStart);
            m_acceptthread.IsBackground = true;
            m_acceptthread.Start();

        }




        #endregion
        /// <summary>
        /// 接受请求线程
        /// </summary>
        private static void ServerAcceptThreadStart()
        {
            Stopwatch sw1 = new Stopwatch();
            // The loop checks the tx thread's liveness, so once Close aborts that thread this loop
            // ends after its current Accept returns.
            while (m_txthread.IsAlive)
            {
                try
                {
                    sw1.Reset();
                    sw1.Start();
                    if (AsyncSocketServer.ProcessAccept() == false)
                        reboot = true;

                    sw1.Stop();
                    // Each loop writes its pass time to its own ThreadTime slot: 5 for accept, 0
                    // for send and 1 for receive.
                    CSysConfig.ThreadTime[5] = sw1.ElapsedMilliseconds;
                    // A restart closes the listener and every connection, sleeps 60000 ms, then
                    // rebuilds the pool and listener with the same settings.
                    if (reboot == true)
                    {
                        AsyncSocketUserToken.OSPreRcvTime = DateTime.Now;
                        AsyncSocketServer.Close();
                        Thread.Sleep(60000);

                        AsyncSocketUserToken.OSPreRcvTime = DateTime.Now;
                        AsyncSocketServer.InitEvent(CSysConfig.ConnectMax, CSysConfig.StackMax, CSysConfig.OffLineTime, CSysConfig.EquipServerPort);
                        reboot = false;

                    }
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// 发送线程
        /// </summary>
        private static void ServerTxThreadStart()
        {
            Stopwatch sw1 = new Stopwatch();
            // The check is true for as long as this loop runs on the tx thread itself, so the loop
            // ends only when Close aborts the thread.
            while (m_txthread.IsAlive)
            {
                try
                {
                    sw1.Reset();
                    sw1.Start();
                    // The pass holds m_listlock, so the accept thread grows m_list only between
                    // passes.
                    lock (AsyncSocketServer.m_listlock)
                    {
                        for (int i = 0; i < AsyncSocketServer.m_list.Count; i++)
                        {
                            if (AsyncSocketServer.m_list[i].IsUsing)
                            {
                                try
                                {
                                    AsyncSocketServer.m_list[i].DealSnd();
                                }
                                catch (Exception ex)
                                {
                                    CLogQueue.AddLog("发送线程" + ex.Message + ex.StackTrace, LogType.ErrorMsg);
                                }
                            }
                        }
                    }
                    sw1.Stop();
                    CSysConfig.ThreadTime[0] = sw1.ElapsedMilliseconds;
                    // Passes start at least 50 ms apart: a pass that took 12 ms sleeps 38 ms, and
                    // a pass of 50 ms or more does not sleep.
                    if (sw1.ElapsedMilliseconds < 50)
                        Thread.Sleep((int)(50 - sw1.ElapsedMilliseconds));
                }
                catch (Exception)
                {
                }
            }

        }
        /// <summary>
        /// 接收线程
        /// </summary>
        private static void ServerRxThreadStart()
        {
            Stopwatch sw1 = new Stopwatch();
            // As in the send loop, this check ends the loop only when Close aborts the thread.
            while (m_rxthread.IsAlive)
            {
                try
                {
                    sw1.Reset();
                    sw1.Start();
                    // Holding m_listlock for the whole pass stops the accept thread from growing
                    // the pool during the pass, but this also delays accepting new connections
                    // until the pass finishes.
                    lock (AsyncSocketServer.m_listlock)
                    {
                        for (int i = 0; i < AsyncSocketServer.m_list.Count; i++)
                        {
                            if (AsyncSocketServer.m_list[i].IsUsing)
                            {
                                try
                                {
                                    AsyncSocketServer.m_list[i].DealRcv();
                                }
                                catch (Exception ex)
                                {
                                    CLogQueue.AddLog("接收线程" + ex.Message + ex.StackTrace, LogType.ErrorMsg);
                                }
                            }
                        }
                    }
                    sw1.Stop();
                    CSysConfig.ThreadTime[1] = sw1.ElapsedMilliseconds; 
                    if (sw1.ElapsedMilliseconds < 50)
                        Thread.Sleep((int)(50 - sw1.ElapsedMilliseconds));
                }
                catch (Exception)
                {
                }
            }

        }
    }
}
