using System;
using System.Diagnostics;
using System.Windows.Forms;
using JYConfig;
using JYDelegate.SysEvent;
using JYUtil.Log;
using JYUtil.Sys;

namespace JYCloud
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // A failure in log or settings start-up is only logged, and start-up carries on to the
            // login dialog.
            try
            {
                // 初始化日志
                CLogQueue.InitEvent();
                CLogQueue.AddLog("日志服务正常", LogType.Sys);

                // 初始化配置
                CSysConfig.Init();

                CSysEvent.AlarminfoShowThread += new CSysEvent.AlarminfoDelegate(CLogQueue.AddLog);
                CSysEvent.SensorEventThread += new CSysEvent.SensorEventDelegate(CLogQueue.AddLog);
                CSysEvent.SysEventShowThread += new CSysEvent.SysEventDelegate(CLogQueue.AddLog);
                CSysEvent.UserOprThread += new CSysEvent.UserOprDelegate(CLogQueue.AddLog);
            }
            catch(Exception ex )
            {
                CLogQueue.AddLog(ex.Message, LogType.User);
            }

            AppImageInfo.Init();

            // This handler is wired up only if the try above reached that point; otherwise nothing
            // is called.
            CSysEvent.SysEventShowThread?.Invoke("系统启动成功", LogType.User);

            try
            {
                FrmLogin fLoginForm = new FrmLogin();
                if (fLoginForm.ShowDialog() == DialogResult.OK)
                {
                    if (LoginUser.RegFlag != 0)
                    {   
                    }

                    CSysEvent.SysEventShowThread?.Invoke("系统登陆成功", LogType.User);
                    Application.Run(new FrmMain());
                }

                CSysEvent.IsClosing = true;
                CSysEvent.IsExit = true;
            }
            catch (Exception ex)
            {
                CSysEvent.IsClosing = true;

                CLogQueue.AddLog("系统异常退出" + ex.Message, LogType.Sys);
            }

            // IsExit is set true only after the login dialog closes or the main window's message
            // loop ends normally; if an exception skipped that, the process restarts itself.
            if (!CSysEvent.IsExit)
            {
                Application.ExitThread();
                Application.Exit();

                // Restart launches a new instance, then Kill ends this one so it cannot keep
                // running beside it.
                Application.Restart();
                Process.GetCurrentProcess().Kill();
            }
        }
    }
}
