using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using JYDAL;
using JYDBSync;
using JYDelegate.SysEvent;
using JYDAMSoft;
using JYModel;
using JYTests.Data;
using JYUtil.Log;
using QuaviTix;
using Xunit;

namespace JYTests.Station
{
    public class StationTests : DbTest
    {
        [Fact]
        public void Login_AcceptsRightPassword_RefusesWrongOne()
        {
            CDBSync.Init();
            Assert.Equal(0, FrmLogin.CheckLogin("admin", "admin").fRoleID);
            Assert.Null(FrmLogin.CheckLogin("admin", "wrong"));
            Assert.Equal("OK", new sys_userServices().AddModel(new sys_userModel { fID = "7", fName = "zhang", fPassword = "123", fRoleID = 4 }));
            sys_userModel zhang = FrmLogin.CheckLogin(" zhang ", "123");
            Assert.False(zhang.CheckAuthority(AuthAuthority.编辑));
            Assert.Null(FrmLogin.CheckLogin("zhang", "admin"));
        }

        /// <summary>
        /// 还原后的提示框由定时器关掉
        /// </summary>
        static void Click(Form form, string handler)
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f != form) f.Close();
            };
            t.Start();
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            t.Stop();
        }

        [Fact]
        public void DBRecover_RestoresHistoryBackupOverHistoryDb()
        {
            string db = Path.Combine(Dir, "db") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(db + "logBackup");
            Directory.CreateDirectory(db + "Backup");
            File.WriteAllText(db + "jyems.db", "config");
            File.WriteAllText(db + "logBackup" + Path.DirectorySeparatorChar + "his_1213.db", "history backup");
            CDBSync.m_user = new sys_userModel { fRoleID = 0 };
            List<string> opr = new List<string>();
            CSysEvent.UserOprDelegate old = CSysEvent.UserOprThread;
            CSysEvent.UserOprThread = (info, type) => opr.Add(info);
            try
            {
                using (FrmDBRecover form = new FrmDBRecover())
                {
                    form.fPath = db;
                    form.fdbkPath = db + "Backup" + Path.DirectorySeparatorChar;
                    form.fdbklogPath = db + "logBackup" + Path.DirectorySeparatorChar;
                    form.Show();
                    ListViewEx list = (ListViewEx)form.GetType().GetField("listViewExSlave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal("his_1213.db", list.Items[0].Text);
                    list.Items[0].Selected = true;
                    Click(form, "btnDB2Recover_Click");
                }
            }
            finally { CSysEvent.UserOprThread = old; }
            Assert.Equal("history backup", File.ReadAllText(db + "jyemshistory.db"));
            Assert.Equal("config", File.ReadAllText(db + "jyems.db"));
            Assert.Contains("jyemshistory.db", opr[0]);
        }
    }
}
