/*
 * Runs a TCP listener on all local IPv4 addresses and hands each accepted socket to a pooled
 * AsyncSocketUserToken. InitEvent fills the pool and binds the listener. ProcessAccept, called in
 * a loop by another thread, blocks on Accept, takes a free token or grows the pool, and starts an
 * asynchronous receive on the socket. Receive completions append bytes to the token's
 * ReceiveBuffer and rearm the receive; a zero-byte or failed completion closes the token. The pool
 * m_list and errorflag are shared static state, and m_listlock guards pool growth and every walk
 * over the pool made outside this class.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Net;



using JYModel;
using JYUtil.Methord;
using JYUtil.Sys;
using JYDBSync;
using JYModbus;
using JYUtil.Log;

using EquipServer;

namespace SocketServer
{
    //接收对象
    public static class AsyncSocketServer
    {
        /// <summary>
        /// Read by NewUserToken, so tokens made after InitEvent sets it get a receive block of this
        /// size.
        /// </summary>
        public static int rcvbuffersize = 4096;//接受字

        /// <summary>
        /// Reset to 0 at each InitEvent and only OR'd afterwards, so both bits can be set at once,
        /// giving 3.
        /// </summary>
        public static int errorflag = 0;//bit0=1并发资源分配异常；bit1监听异常
        private static System.Net.Sockets.Socket listenSocket;//用于侦听所有传入连接请求的主套接字对象

        /// <summary>
        /// Tokens are only added or reused, never removed one by one; Close and InitEvent replace
        /// the whole list.
        /// </summary>
        public static List<AsyncSocketUserToken> m_list = new List<AsyncSocketUserToken>();//连接池
        public static readonly object m_listlock = new object();//连接池扩充与遍历共用的锁

        private static int m_socketTimeOut;//超时
        /// <summary>
        /// 对象分配
        /// </summary>
        /// <returns></returns>
        public static AsyncSocketUserToken NewUserToken()
        {

            // Both event args share IO_Completed, which dispatches on LastOperation; the token
            // sets itself as their UserToken so the handler can find it again.
            AsyncSocketUserToken usertoken = new AsyncSocketUserToken(rcvbuffersize);
            usertoken.ReceiveEventArgs.Completed += IO_Completed;
            usertoken.SendEventArgs.Completed += IO_Completed;
            return usertoken;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        public static void Close()
        {

            try
            {
                if (listenSocket != null)
                {
                    // Close(3) lets queued data go out for up to 3 seconds before the listener is
                    // closed.
                    listenSocket.Close(3);
                    listenSocket.Dispose();
                }
                // Each token's connection is closed (and its device reported offline) before the
                // pool is dropped, since the rx/tx threads only walk m_list.
                foreach (AsyncSocketUserToken user in m_list)
                    if (user.ConnectSocket != null)
                        user.Close("[Close]");
                // The pool is replaced with an empty list, so after Close the next PopUserToken
                // call adds tokens one at a time (0 / 10 is 0).
                m_list.Clear();
                m_list = new List<AsyncSocketUserToken>();
            }
            catch (Exception ex)
            {
                CLogQueue.AddLog("端口关闭异常" + ex.Message, LogType.ErrorMsg);
            }
        }
        /// <summary>
        /// 初始化服务器
        /// </summary>
        /// <param name="numConnections"></param>
        /// <param name="receivebuffersize"></param>
        /// <param name="sockettimeout"></param>
        /// <param name="listenport"></param>
        public static bool InitEvent(int numConnections, int receivebuffersize, int sockettimeout, int listenport)
        {
            CLogQueue.AddLog(
                string.Format("设备服务器启动：【端口】{0}【并行数量】{1} 【堆栈大小】{2} 【超时时间】{3}秒", listenport, numConnections, receivebuffersize, sockettimeout),
                LogType.DebugMsg);
            // Clearing the flag here lets the reboot path in CSocketServer report a clean restart.
            errorflag = 0;
            m_socketTimeOut = sockettimeout;

            // The pool is rebuilt on every call, which the accept thread's reboot path relies on
            // after AsyncSocketServer.Close.
            m_list = new List<AsyncSocketUserToken>();
            try
            {
                // Set before the loop so every new token gets this block size and a ReceiveBuffer
                // twice as large.
                rcvbuffersize = receivebuffersize;
                m_list.Clear();
                for (int i = 0; i < numConnections; i++)
                {
                    m_list.Add(NewUserToken());
                }
            }
            catch (Exception ex)
            {
                // A failure here leaves the pool partly filled, but the listener is still set up
                // below.
                errorflag |= 1;
                CLogQueue.AddLog("InitEvent" + ex.Message, LogType.ErrorMsg);
            }

            try
            {
                IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse("0.0.0.0"), listenport);
                // The listen backlog equals the initial pool size.
                int backlog = numConnections;
                listenSocket = new Socket(localEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                // ReuseAddress lets the port be bound again straight after a restart, such as the
                // accept thread's Close and InitEvent pair, while old connections still hold it.
                listenSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);

                listenSocket.Bind(localEndPoint);
                listenSocket.Listen(backlog);
                CLogQueue.AddLog(string.Format("【Start】:Start listen socket {0} success", localEndPoint.ToString()), LogType.DebugMsg);
                // The return value reflects only the listener; a pool allocation error shows up in
                // errorflag alone.
                return true;
            }
            catch (Exception ex)
            {
                errorflag |= 2;
                CLogQueue.AddLog(string.Format("【Start】服务异常：{0}", ex.Message), LogType.ErrorMsg);
            }

            return false;



        }



        /// <summary>
        /// 分配对象
        /// </summary>
        /// <returns></returns>
        private static AsyncSocketUserToken PopUserToken()
        {
            // A free token is reused only when its ConnectTime is more than a minute old. Close
            // stamps ConnectTime, so a token freed 30 seconds ago is skipped and the pool grows
            // instead.
            foreach (AsyncSocketUserToken user in m_list)
            {
                if (user.IsUsing == false && user.ConnectTime.AddMinutes(1) < DateTime.Now)
                {
                    return user;
                }
            }

            int num = m_list.Count;
            // When no slot qualifies, the pool grows by count/10 extra tokens plus the one
            // returned, e.g. 100 tokens become 111; integer division means pools under 10 grow by
            // only the returned token. The growth holds m_listlock, which the rx/tx threads and
            // the count methods take while they walk the pool.
            lock (m_listlock)
            {
                for (int i = 0; i < num / 10; i++)//扩大10%
                {
                    m_list.Add(NewUserToken());
                }
                AsyncSocketUserToken item = NewUserToken();
                m_list.Add(item);
                return item;
            }
        }
        /// <summary>
        /// 接收响应
        /// </summary>
        public static bool ProcessAccept()
        {
            Socket s;
            try
            {
                // Accept blocks until a client connects. Any failure here, such as the listener
                // being closed, returns false, and the accept thread takes that as a signal to
                // restart the server.
                s = listenSocket.Accept();
            }
            catch (Exception ex)
            {
                CLogQueue.AddLog("[ProcessAccept]1 " + ex.Message, LogType.ErrorMsg);
                return false;
            }
            try
            {
                AsyncSocketUserToken userToken = PopUserToken();
                // InitDefault wipes the previous connection's state first. The ConnectSocket
                // setter then marks the token in use, stamps its times, clears SN and records the
                // remote address.
                userToken.InitDefault();
                userToken.ConnectSocket = s;
                try
                {
                    // ReceiveAsync returns false when it completed synchronously. The Completed
                    // event is then not raised, so ProcessReceive is called here, under the same
                    // token lock that IO_Completed takes.
                    if (!userToken.ConnectSocket.ReceiveAsync(userToken.ReceiveEventArgs))
                    {
                        lock (userToken)
                        {
                            ProcessReceive(userToken.ReceiveEventArgs);
                        }
                    }
                }
                catch (Exception ex)
                {
                    CLogQueue.AddLog("[ProcessAccept]3 " + ex.Message, LogType.ErrorMsg);
                }

            }
            catch (Exception ex)
            {
                CLogQueue.AddLog("[ProcessAccept]2 " + ex.Message, LogType.ErrorMsg);
            }

            // Returns true even when setting up the token failed, so only a failed Accept triggers
            // a restart.
            return true;
        }


        /// <summary>
        /// 完成发送/接受之后，触发的时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="asyncEventArgs"></param>
        private static void IO_Completed(object sender, System.Net.Sockets.SocketAsyncEventArgs asyncEventArgs)
        {
            AsyncSocketUserToken userToken = asyncEventArgs.UserToken as AsyncSocketUserToken;

            try
            {
                // Locking the token keeps the receive and send completions of one connection from
                // running its handlers at the same time.
                lock (userToken)
                {
                    switch (asyncEventArgs.LastOperation)
                    {

                        case SocketAsyncOperation.Receive:
                            ProcessReceive(asyncEventArgs);
                            break;
                        case SocketAsyncOperation.Send:
                            ProcessSend(asyncEventArgs);
                            break;
                        case SocketAsyncOperation.Disconnect:
                            ProcessDisConnected(asyncEventArgs);
                            break;
                    }
                }

            }
            catch (Exception ex)
            {
                CLogQueue.AddLog("[IO_Completed]" + ex.Message, LogType.ErrorMsg);
            }
        }


        /// <summary>
        /// 接受响应
        /// </summary>
        /// <param name="receiveEventArgs"></param>
        private static void ProcessReceive(System.Net.Sockets.SocketAsyncEventArgs receiveEventArgs)
        {
            AsyncSocketUserToken userToken = receiveEventArgs.UserToken as AsyncSocketUserToken;

            // A null socket means the token was already closed; closing it again only logs and
            // clears IsUsing.
            if (userToken.ConnectSocket == null)
            {
                CloseClientSocket(userToken, "[ProcessReceive]已经断开   ");
                return;
            }

            // 检查远程主机是否正常关闭.
            if (userToken.ReceiveEventArgs.BytesTransferred > 0 && userToken.ReceiveEventArgs.SocketError == SocketError.Success)
            {
                int offset = userToken.ReceiveEventArgs.Offset;
                int count = userToken.ReceiveEventArgs.BytesTransferred;

                if (count > 0)
                {
                    // The bytes are appended to ReceiveBuffer for the rx thread's DealRcv to
                    // parse; PrevRcvTime feeds DealSnd's 300-second idle check.
                    userToken.ReceiveBuffer.WriteBuffer(userToken.ReceiveEventArgs.Buffer, offset, count);
                    userToken.PrevRcvTime = DateTime.Now;
                }

                // The same event args are rearmed for the next receive. A synchronous completion
                // is handled by calling this method again, still under the caller's token lock.
                if (!userToken.ConnectSocket.ReceiveAsync(userToken.ReceiveEventArgs))
                {
                    ProcessReceive(userToken.ReceiveEventArgs);
                }
            }
            else
            {
                // 0 字节且成功：对方已正常关闭
                CloseClientSocket(userToken, "[ProcessReceive]" + userToken.ReceiveEventArgs.SocketError.ToString() + "   ");

            }
        }

        /// <summary>
        /// 发送响应
        /// </summary>
        /// <param name="sendEventArgs"></param>
        private static bool ProcessSend(System.Net.Sockets.SocketAsyncEventArgs sendEventArgs)
        {

            AsyncSocketUserToken userToken = sendEventArgs.UserToken as AsyncSocketUserToken;
            // On success only PrevSndTime is updated. When called from IO_Completed the result is
            // dropped; only the synchronous path in SendAsyncEvent passes it back to SendInfo,
            // which closes the token on false.
            if (sendEventArgs.SocketError == SocketError.Success)
            {
                return userToken.SendCompleted();
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 完成
        /// </summary>
        /// <param name="disconnEventArgs"></param>
        private static bool ProcessDisConnected(System.Net.Sockets.SocketAsyncEventArgs disconnEventArgs)
        {
            CloseClientSocket(disconnEventArgs.UserToken as AsyncSocketUserToken, "[ProcessDisConnected]");
            return true;
        }



        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="connectSocket"></param>
        /// <param name="sendEventArgs"></param>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static bool SendAsyncEvent(Socket connectSocket, SocketAsyncEventArgs sendEventArgs, byte[] buffer, int offset, int count)
        {
            // Returns false without sending when there is no socket or it is no longer connected.
            if (connectSocket == null)
                return false;
            if (!connectSocket.Connected)
                return false;


            // The token's single SendEventArgs is pointed at the caller's array, so only one send
            // per token can be pending, and the array must stay unchanged until that send
            // completes.
            sendEventArgs.SetBuffer(buffer, offset, count);
            if (!connectSocket.SendAsync(sendEventArgs))
            {
                return ProcessSend(sendEventArgs);
            }
            return true;
        }
        /// <summary>
        /// 关闭对象
        /// </summary>
        /// <param name="userToken"></param>
        /// <param name="debuginfo"></param>
        public static void CloseClientSocket(AsyncSocketUserToken userToken, string debuginfo)
        {

            // A null token is ignored.
            if (userToken == null)
                return;
            userToken.Close(debuginfo);
        }

        /// <summary>
        /// 取得空闲数量
        /// </summary>
        /// <returns></returns>
        public static int GetFreeUserToken()
        {
            // Counts under m_listlock, so pool growth cannot happen mid-walk, but the figure can
            // change as soon as the lock is released.
            int cnt = 0;
            lock (m_listlock)
            {
                foreach (AsyncSocketUserToken user in m_list)
                {
                    if (user.IsUsing == false)
                    {
                        cnt++;
                    }
                }
            }
            return cnt;
        }
        /// <summary>
        /// 前在在线数量
        /// </summary>
        /// <returns></returns>
        public static int GetUsingUserToken()
        {
            int cnt = 0;
            lock (m_listlock)
            {
                foreach (AsyncSocketUserToken user in m_list)
                {
                    if (user.IsUsing == true)
                    {
                        cnt++;
                    }
                }
            }
            return cnt;
        }

    }
}
