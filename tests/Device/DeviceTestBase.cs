using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using EquipServer;
using JYDAL;
using JYDBSync;
using JYDelegate.SysEvent;
using JYModel;
using JYModel.Sensor;
using JYTests.Data;
using JYUtil.Sys;
using Xunit;

namespace JYTests.Device
{
    /// <summary>
    /// 设备服务（CEquipServer + CSocketServer）每个测试进程启动一次，监听空闲端口；
    /// 每个测试用自己 SN 的 DeviceSim 进程经回环拨入，CDBQueue 只在测试内运行
    /// </summary>
    public abstract class DeviceTestBase : DbTest
    {
        /// <summary>
        /// This is lazy and static, so the server is configured and started once per test process,
        /// on first use of Port.
        /// </summary>
        protected static readonly Lazy<int> Port = new Lazy<int>(() =>
        {
            // Binding to port 0 lets the OS pick a free port. The listener is stopped so the
            // equipment server can take that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // The config values are set before InitEvent starts the server.
            CSysConfig.EquipServerPort = port;
            CSysConfig.ConnectMax = 10;
            CSysConfig.AICycleTime = 1000;
            CSysConfig.DICycleTime = 1000;
            CEquipServer.InitEvent();
            SocketServer.CSocketServer.InitEvent();
            return port;
        });
        protected readonly List<Process> m_sims = new List<Process>();
        readonly List<string> m_out = new List<string>();
        static void Noop(string info, JYUtil.Log.LogType type) { }

        protected DeviceTestBase()
        {
            // A no-op handler stays attached for the test's lifetime and is removed in Dispose.
            CSysEvent.UserOprThread += Noop;
            Count2("equip_event"); // 先在本线程建库，免得与写库线程同时建表
            CDBQueue.InitEvent();
        }

        public override void Dispose()
        {
            // Simulators still running are killed so no process outlives the test.
            foreach (Process p in m_sims)
                if (!p.HasExited) p.Kill();
            CDBQueue.Close();
            CSysEvent.UserOprThread -= Noop;
            // m_SensorInfo is static; resetting it keeps sensors set by one test out of the next.
            CDBSync.m_SensorInfo = new List<sys_SensorInfoModel>();
            base.Dispose();
        }

        /// <summary>
        /// Polls every 100 ms and fails with the given message once ms has elapsed.
        /// </summary>
        protected static void Wait(Func<bool> cond, int ms, string what)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!cond())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, what);
                Thread.Sleep(100);
            }
        }

        protected Process StartSim(string args)
        {
            // Standard input carries commands to the simulator, and its output is collected line
            // by line.
            ProcessStartInfo si = new ProcessStartInfo("mono", string.Format("\"{0}\" --port {1} {2}",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceSim.exe"), Port.Value, args))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            Process p = Process.Start(si);
            // Output arrives on another thread, hence the lock. A null Data marks the end of the
            // stream.
            p.OutputDataReceived += (s, e) => { lock (m_out) if (e.Data != null) m_out.Add(e.Data); };
            p.BeginOutputReadLine();
            m_sims.Add(p);
            return p;
        }

        /// <summary>
        /// 设备上线（识别块已读到）后返回其当前模型
        /// </summary>
        protected sys_EquipNowModel DialIn(string sn, string args = "")
        {
            StartSim("--sn " + sn + " " + args);
            Wait(() => CEquipServer.DicEquipInfo.ContainsKey(sn) && CEquipServer.DicEquipInfo[sn].m_model.IsOnline, 15000, sn + " online");
            return CEquipServer.DicEquipInfo[sn].m_model;
        }

        /// <summary>
        /// 让模拟设备打印状态，返回以 key 开头的那一行
        /// </summary>
        protected string Sim(Process p, string key)
        {
            // Clearing first keeps lines from an earlier show from matching.
            lock (m_out) m_out.Clear();
            p.StandardInput.WriteLine("show");
            string line = null;
            // The key line alone is not enough; a "clock" line must also be present before the
            // result is taken.
            Wait(() => { lock (m_out) line = m_out.FirstOrDefault(l => l.StartsWith(key)); return line != null && m_out.Any(l => l.StartsWith("clock")); }, 3000, "show " + key);
            return line;
        }

        /// <summary>
        /// 事件每 60 秒或超过 100 条才写库：补 101 条填充事件促其写入（写入的一批含此前排队的事件），再按 SN 取
        /// </summary>
        protected static List<sys_EquipEventModel> Events(string sn)
        {
            for (int i = 0; i < 101; i++)
                CDBQueue.AddQueue(new sys_EquipEventModel("Equip_FILL", "x", "x", DateTime.Now, ""));
            // Only the filler rows are waited for, because earlier queued events are written in
            // the same batch.
            Wait(() => Count2("equip_event", "SN='Equip_FILL'") > 0, 10000, "event flush");
            // The window spans one hour either side of now, in the "yyyy-MM-dd HH:mm:ss" form the
            // service is given.
            return new sys_EquipEventServices().GetAllInfos(sn, DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss"));
        }
    }
}
