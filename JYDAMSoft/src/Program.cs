/*
 * Starts the desktop application. It sets up logging, configuration and login state, and fills in
 * SQLite defaults for the main and history databases when none are configured. It passes the
 * connection settings to two database helpers, sends system events to the log queue, and starts
 * the background queues. It then shows the login form and, on success, the main form. At shutdown
 * it closes any web service hosts and restarts the process unless CSysEvent.IsExit is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel.Web;
using System.Windows.Forms;
using JYConfig;
using JYDAL;
using JYDBSync;
using JYDelegate.SysEvent;
using JYDBUtility;
using JYEquipAlarm;
using JYLogicDO;
using JYTimingDO;
using JYUtil.Log;
using JYUtil.Sys;
using EquipServer;
using SocketServer;

namespace JYDAMSoft
{
    static class Program
    {
        /// <summary>
        /// Hosts that ServiceClose closes and clears at shutdown.
        /// </summary>
        static List<WebServiceHost> webhost = new List<WebServiceHost>();
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Any exception here is logged and startup goes on, so later steps may run with only
            // part of the configuration applied.
            try
            {
                //------------------系统启动初始化 开始----
                CLogQueue.InitEvent();//启动日志队列
                CLogQueue.AddLog("日志服务正常", LogType.系统登录注销);
                CSysConfig.Init();
                LoginUser.Init();//登陆信息
                //------------------系统启动初始化 结束----
                if (CSysConfig.DbProvider == -1)
                {
                    // A provider of -1 means not configured. The main database then defaults to
                    // the relative SQLite path .\db\jyems.db, and the setting is written back so
                    // the next start reads it.
                    CSysConfig.DbConnStr = string.Format(@"Data Source= {0}db\jyems.db", @".\");
                    CSysConfig.DbProvider = (int)DbProviderType.SQLite;
                    CSysConfig.Config_SystemParam_Write();
                }

                if (CSysConfig.DbProvider2 == -1)
                {
                    // Same default for the history database, checked and saved separately from the
                    // main one.
                    CSysConfig.DbConnStr2 = string.Format(@"Data Source= {0}db\jyemshistory.db", @".\");
                    CSysConfig.DbProvider2 = (int)DbProviderType.SQLite;
                    CSysConfig.Config_SystemParam_Write();
                }

                CDBHelp.ConnStr = CSysConfig.DbConnStr;
                // The enum is byte-based, so only the stored int's low 8 bits
                // are kept.
                CDBHelp.ProviderType = (DbProviderType)CSysConfig.DbProvider;

                // The second helper gets the history database settings.
                CDB2Help.ConnStr = CSysConfig.DbConnStr2;
                CDB2Help.ProviderType = (DbProviderType)CSysConfig.DbProvider2;

                CDBSync.Init();

                // All four event channels feed the same log queue, so raising any of them, as done
                // below, ends up in the log.
                CSysEvent.AlarminfoShowThread += CLogQueue.AddLog;
                CSysEvent.SensorEventThread += CLogQueue.AddLog;
                CSysEvent.SysEventShowThread += CLogQueue.AddLog;
                CSysEvent.UserOprThread += CLogQueue.AddLog;

            }
            catch (Exception ex)
            {
                CLogQueue.AddLog(ex.Message, LogType.本地软件启动退出);
            }
            // These run outside the try, so they start even when configuration failed.
            AppImageInfo.Init();
            CDBQueue.InitEvent();//数据存储队列
            CEquipServer.InitEvent();//设备命令执行队列
            CSocketServer.InitEvent();//设备命令数据接收队列

            CAlarmService.InitEvent();//传感器执行队列
            CTimingService.InitEvent();//定时器执行队列

            CLogicDOService.InitEvent();

            CSysEvent.SysEventShowThread?.Invoke("系统启动成功", LogType.本地软件启动退出);
            try
            {
                FrmLogin fl = new FrmLogin();
                if (fl.ShowDialog() == DialogResult.OK)
                {
                    // Services start only when RegFlag is nonzero. Their exceptions are swallowed,
                    // so the main form still opens.
                    if (LoginUser.RegFlag != 0)
                    {
                        try
                        {
                            ServiceStart();
                        }
                        catch (Exception ex)
                        {

                        }
                    }
                    CSysEvent.SysEventShowThread?.Invoke("系统登陆成功", LogType.本地软件启动退出);
                    Application.Run(new FrmMain());//系统主界面
                }
                // Reached when the main form closes or login is not OK. Setting IsExit marks a
                // normal exit, so no restart happens below.
                CSysEvent.IsClosing = true;
                CSysEvent.IsExit = true;
                
            }
            catch (Exception error)
            {
                // This path does not set IsExit, so if it is still false the process restarts
                // below.
                CSysEvent.IsClosing = true;
                CSysEvent.SysEventShowThread?.Invoke("系统异常退出" + error.Message, LogType.本地软件启动退出);
            }

            ServiceClose();
            
             // Application.Restart launches a new instance, then Kill ends this process at once.
             if (!CSysEvent.IsExit)
            {
                Application.ExitThread();
                Application.Exit();
                Application.Restart();
                Process.GetCurrentProcess().Kill();
            }
        }

        private static void ServiceStart()
        {
            
        }

        private static void ServiceClose()
        {
            // Errors while closing are ignored, and the list is then left uncleared.
            try
            {
                if (webhost != null)
                {
                    foreach (WebServiceHost s in webhost)
                    {
                        s.Close();
                    }
                    webhost.Clear();
                }
            }
            catch (Exception ex)
            {

            }
        }
    }
}
