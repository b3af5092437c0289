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
using QuaviTix.User;
using Xunit;

namespace JYTests.Station
{
    public class StationTests : DbTest
    {
        [Fact]
        public void Login_AcceptsRightPassword_RefusesWrongOne()
        {
            CDBSync.Init();
            // A wrong password yields null rather than an exception, so Assert.Null covers
            // refusal.
            Assert.Equal(0, FrmLogin.CheckLogin("admin", "admin").fRoleID);
            Assert.Null(FrmLogin.CheckLogin("admin", "wrong"));
            Assert.Equal("OK", new sys_userServices().AddModel(new sys_userModel { fID = "7", fName = "zhang", fPassword = "123", fRoleID = 4 }));
            // The padded name must still find the user, otherwise the next line would throw; role
            // 4 is expected to lack edit authority.
            sys_userModel zhang = FrmLogin.CheckLogin(" zhang ", "123");
            Assert.False(zhang.CheckAuthority(AuthAuthority.编辑));
            Assert.Null(FrmLogin.CheckLogin("zhang", "admin"));
        }

        /// <summary>
        /// 还原后的提示框由定时器关掉
        /// </summary>
        static void Click(Form form, string handler)
        {
            // A WinForms timer ticks only while messages are pumped; a modal box shown by the
            // handler pumps them, so the tick fires while Invoke is still blocked.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // The open forms are copied first because closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                    if (f != form) f.Close();
            };
            t.Start();
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            // Stopped once the handler returns so the timer cannot close forms opened later.
            t.Stop();
        }

        [Fact]
        public void DBRecover_RestoresHistoryBackupOverHistoryDb()
        {
            // The trailing separator matters because file names are appended directly to these
            // paths.
            string db = Path.Combine(Dir, "db") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(db + "logBackup");
            Directory.CreateDirectory(db + "Backup");
            File.WriteAllText(db + "jyems.db", "config");
            File.WriteAllText(db + "logBackup" + Path.DirectorySeparatorChar + "his_1213.db", "history backup");
            // Role 0 is the role the seeded admin logs in with.
            CDBSync.m_user = new sys_userModel { fRoleID = 0 };
            List<string> opr = new List<string>();
            // The operation log delegate is swapped to capture messages and restored in finally so
            // later tests get the original.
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
                    // The list is filled from fdbklogPath by Show, so the paths must be set before
                    // Show.
                    ListViewEx list = (ListViewEx)form.GetType().GetField("listViewExSlave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Assert.Equal("his_1213.db", list.Items[0].Text);
                    list.Items[0].Selected = true;
                    Click(form, "btnDB2Recover_Click");
                }
            }
            finally { CSysEvent.UserOprThread = old; }
            // Only the history database is overwritten; the config database keeps its content.
            Assert.Equal("history backup", File.ReadAllText(db + "jyemshistory.db"));
            Assert.Equal("config", File.ReadAllText(db + "jyems.db"));
            Assert.Contains("jyemshistory.db", opr[0]);
        }

        /// <summary>
        /// 点用户编辑框的按钮，提示框按第一个按钮（是/确定）回答；返回出现的提示框个数
        /// </summary>
        static int ClickUserEdit(FrmUserEdit form, string handler)
        {
            int boxes = 0;
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Only message boxes are answered, and the list is materialized because clicking
                // closes the box.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                { boxes++; f.Controls.OfType<Button>().First().PerformClick(); }
            };
            t.Start();
            typeof(FrmUserEdit).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            t.Stop();
            return boxes;
        }

        [Fact]
        public void UserEdit_AdminDeletesAfterConfirm_OperatorSavesAndDeletesNothing()
        {
            CDBSync.Init();
            sys_userServices dal = new sys_userServices();
            Assert.Equal("OK", dal.AddModel(new sys_userModel { fID = "7", fName = "zhang", fPassword = "1", fRoleID = 3 }));
            // After Init the only other user is the seeded admin.
            sys_userModel admin = dal.GetModels().Single(u => u.fID != "7"), zhang = dal.GetModels().Single(u => u.fID == "7");

            CDBSync.m_user = zhang;//操作员
            using (FrmUserEdit form = new FrmUserEdit())
            {
                form.Edit(null);
                ((TextBox)typeof(FrmUserEdit).GetField("txtName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "li";
                Assert.Equal(1, ClickUserEdit(form, "btnSave_Click"));
                form.Edit(zhang);
                Assert.Equal(1, ClickUserEdit(form, "btnDelete_Click"));
                // DialogResult stays None, so the operator's delete does not close the form.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            // Neither the operator's save of "li" nor the delete changed the table: admin and
            // zhang remain.
            Assert.Equal(2, dal.GetModels().Count);

            CDBSync.m_user = admin;
            using (FrmUserEdit form = new FrmUserEdit())
            {
                form.Edit(zhang);
                Assert.Equal(1, ClickUserEdit(form, "btnDelete_Click"));//确认删除
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            Assert.Equal(new[] { admin.fID }, dal.GetModels().Select(u => u.fID));
        }
    }
}
