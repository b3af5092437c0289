/*
 * Shows the backup files from two folders under the application's db directory in two list views,
 * and lets an admin restore or delete the selected backup through a right-click menu. The Load
 * handler fills both lists. A restore copies the chosen backup over a fixed file in the db folder,
 * and a delete removes the backup. Each action checks admin authority first, logs through
 * CSysEvent.UserOprThread, shows any exception in a message box and refreshes its own list in
 * finally. The left list goes with Backup and jyems.db, the right list with logBackup and
 * jyemshistory.db.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using JYDBSync;
using JYDelegate.SysEvent;
using JYUtil.Log;
using JYModel;

namespace QuaviTix
{
    public partial class FrmDBRecover : OfficeForm
    {
        /// <summary>
        /// Each path ends with a backslash because file names are appended by plain string
        /// concatenation.
        /// </summary>
        public string fPath = AppDomain.CurrentDomain.BaseDirectory + @"db\";
        public string fdbkPath = AppDomain.CurrentDomain.BaseDirectory + @"db\Backup\";
        public string fdbklogPath = AppDomain.CurrentDomain.BaseDirectory + @"db\logBackup\";
        public FrmDBRecover()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both backup folders must exist, because Directory.GetFiles throws on a missing
        /// directory.
        /// </summary>
        private void FrmDBRecover_Load(object sender, EventArgs e)
        {
            ShowFileInfo(listViewExMain, fdbkPath);
            ShowFileInfo(listViewExSlave, fdbklogPath);

        }

        /// <summary>
        /// Replaces the view's items with one item per file directly in filepath, not in its
        /// subfolders. Text and Tag both hold the bare file name, which the handlers later append
        /// to the folder path.
        /// </summary>
        private void ShowFileInfo(ListViewEx lstviewex, string filepath)
        {
            List<ListViewItem> tList = new List<ListViewItem>();
            var tFileArray = Directory.GetFiles(filepath);
            foreach (string file in tFileArray)
            {
                // For example, "...\db\Backup\a.db" becomes "a.db". With no separator,
                // LastIndexOfAny returns -1, and the +1 keeps the whole string.
                string tFilename = file.Substring(file.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                ListViewItem tItem = new ListViewItem();
                tItem.ImageIndex = 0;
                tItem.Text = tFilename;
                tItem.Tag = tFilename;
                tList.Add(tItem);
            }
            // The items are built first and then swapped in with one AddRange.
            lstviewex.Items.Clear();
            lstviewex.Items.AddRange(tList.ToArray());
        }

        private void btnDBRecover_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CDBSync.m_user.CheckAuthority(AuthAuthority.ADMIN))
                {
                    MessageBox.Show("无权限");
                    return;
                }
                // MultiSelect is false, so index 0 is the only selection. With nothing selected
                // this throws, the catch shows the message and finally still refreshes the list.
                string _filename = listViewExMain.SelectedItems[0].Tag.ToString();
                string tDBInfoPath = @"jyems.db";
                // Passing true overwrites the existing jyems.db. The backup file is kept, so it
                // still appears after the refresh.
                File.Copy(fdbkPath + _filename, fPath + tDBInfoPath, true);
                MessageBox.Show("数据库已经还原");
                CSysEvent.UserOprThread(@"数据库手动还原成功 " + tDBInfoPath, LogType.Usr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // This also runs after the authority check's early return, because a return inside
                // try still executes finally.
                ShowFileInfo(listViewExMain,fdbkPath);
            }
        }

        private void btnDBDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CDBSync.m_user.CheckAuthority(AuthAuthority.ADMIN))
                {
                    MessageBox.Show("无权限");
                    return;
                }
                string _filename = listViewExMain.SelectedItems[0].Tag.ToString();
                // File.Delete does not throw for a file that is already gone, so the success log
                // is still written.
                File.Delete(fdbkPath + _filename);
                CSysEvent.UserOprThread(@"数据库删除成功 " + _filename, LogType.Usr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ShowFileInfo(listViewExMain, fdbkPath);
            }
        }

        /// <summary>
        /// Mirrors btnDBRecover_Click for the right list, using the logBackup folder and
        /// jyemshistory.db.
        /// </summary>
        private void btnDB2Recover_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CDBSync.m_user.CheckAuthority(AuthAuthority.ADMIN))
                {
                    MessageBox.Show("无权限");
                    return;
                }
                string _filename = listViewExSlave.SelectedItems[0].Tag.ToString();
                string tDBInfoPath = @"jyemshistory.db";
                File.Copy(fdbklogPath + _filename, fPath + tDBInfoPath, true);
                MessageBox.Show("数据库已经还原");
                CSysEvent.UserOprThread(@"数据库手动还原成功 " + tDBInfoPath, LogType.Usr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ShowFileInfo(listViewExSlave,fdbklogPath);
            }

        }

        private void btnDB2Del_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CDBSync.m_user.CheckAuthority(AuthAuthority.ADMIN))
                {
                    MessageBox.Show("无权限");
                    return;
                }
                string _filename = listViewExSlave.SelectedItems[0].Tag.ToString();
                File.Delete(fdbklogPath + _filename);
                CSysEvent.UserOprThread(@"数据库删除成功 " + _filename, LogType.Usr);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ShowFileInfo(listViewExSlave, fdbklogPath);
            }
        }

        /// <summary>
        /// Opens the menu only on a right-click with no modifier keys held, over an existing item.
        /// The hit test uses e's client coordinates, and the popup is placed at Cursor.Position,
        /// which is in screen coordinates. Any exception is swallowed.
        /// </summary>
        private void ShowRightMenu(ListViewEx lstviewex, ButtonItem menu, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                Point p1 = new Point(Cursor.Position.X, Cursor.Position.Y);
                if (e.Button != MouseButtons.Right || ModifierKeys != System.Windows.Forms.Keys.None)
                {
                    return;
                }
                if (lstviewex.GetItemAt(e.X, e.Y) != null)
                {
                    menu.Popup(p1);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each list's MouseUp passes its own menu to ShowRightMenu.
        /// </summary>
        private void listViewExMain_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ShowRightMenu(listViewExMain, btnMenuDB, e);
        }

        private void listViewExSlave_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ShowRightMenu(listViewExSlave, btnMenu2DB, e);
        }
    }
}
