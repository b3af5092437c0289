/*
 * Lists every user returned by sys_userServices in the grid, one row per user, with a "√" under
 * each of the four authority levels they hold, and keeps each user model in its row's Tag. The
 * form load, the refresh button and the closing of the add or edit dialog all rebuild the grid
 * through Refrush. Refrush first requires the current user in JYDBSync.CDBSync.m_user to hold the
 * edit authority. Double-clicking a row opens FrmUserEdit with that row's model, and the add
 * button opens it with null.
 */
using JYModel;
using JYDAL;
using DevComponents.DotNetBar.SuperGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaviTix.User
{
    public partial class FrmUserShow : DevComponents.DotNetBar.OfficeForm
    {


        public FrmUserShow()
        {
            InitializeComponent();
        }

        private void btnRefrush_Click(object sender, EventArgs e)
        {
            Refrush();
        }

        private void FrmUserShow_Load(object sender, EventArgs e)
        {
            Refrush();
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void Refrush()
        {
            // Without edit authority the method shows a message and returns, leaving whatever rows
            // the grid already holds.
            if (!JYDBSync.CDBSync.m_user.CheckAuthority(AuthAuthority.编辑))
            {
                MessageBox.Show("无操作权限");
                return;
            }

            // Clearing first drops the designer's placeholder rows and any earlier load, so each
            // refresh shows only the current user list.
            GridMain.PrimaryGrid.Rows.Clear();

            GridMain.PrimaryGrid.ShowRowGridIndex = true;
            GridMain.PrimaryGrid.RowHeaderIndexOffset = 1;
            GridMain.PrimaryGrid.AllowRowHeaderResize = true;
            List<GridRow> lstRow = new List<GridRow>();

            sys_userServices serviceUser = new sys_userServices();
            var lstUser = serviceUser.GetModels();
            foreach (var item in lstUser)
            {
                GridRow row = GridMain.PrimaryGrid.NewRow();
                row["colName"].Value = item.fName ?? "";
                // Cells are looked up by column Name, so "colName" and "colread" refer to the
                // designer's gridColumn1 and gridColumn2.
                row["colread"].Value = item.CheckAuthority(AuthAuthority.只读) ? "√" : "";
                row["colopr"].Value = item.CheckAuthority(AuthAuthority.操作) ? "√" : "";
                row["coledit"].Value = item.CheckAuthority(AuthAuthority.编辑) ? "√" : "";
                row["colmanager"].Value = item.CheckAuthority(AuthAuthority.管理) ? "√" : "";
                row["colremark"].Value = item.fDescription;
                // The double-click handler reads the model back from Tag to pass it to the edit
                // form.
                row.Tag = item;
                lstRow.Add(row);
            }

            GridMain.PrimaryGrid.Rows.AddRange(lstRow);

        }
        /// <summary>
        /// 查看/隐藏筛选框
        /// </summary>
        private void btnShowSel_Click(object sender, EventArgs e)
        {
            // The single flag is the inverse of EnableFiltering, so all four filter settings
            // switch on or off together.
            bool isShowSelectTextBox = !GridMain.PrimaryGrid.EnableFiltering;

            GridMain.ShowCustomFilterHelp = isShowSelectTextBox;
            GridMain.PrimaryGrid.EnableFiltering = isShowSelectTextBox;
            GridMain.PrimaryGrid.EnableColumnFiltering = isShowSelectTextBox;
            GridMain.PrimaryGrid.Filter.Visible = isShowSelectTextBox;
        }
        /// <summary>
        /// 添加用户
        /// </summary>
        private void btnAddUser_Click(object sender, EventArgs e)
        {
            using (FrmUserEdit frmUserEdit = new FrmUserEdit())
            {
                // Passing null to Edit is how this form asks for a new user rather than an
                // existing one.
                frmUserEdit.Edit(null);
                frmUserEdit.ShowDialog();
            }
            // The list is rebuilt whatever the dialog's result, so any saved change appears.
            Refrush();
        }
        /// <summary>
        /// 双击打开编辑界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridMain_RowDoubleClick(object sender, GridRowDoubleClickEventArgs e)
        {
            // The selection is read instead of the event's row; with MultiSelect off, only the
            // first selected row is used.
            var rows = GridMain.PrimaryGrid.GetSelectedRows();
            if (rows.Count == 0)
            {
                return;
            }

            GridRow row = rows[0] as GridRow;
            // Rows without a Tag carry no user model and are ignored.
            if (row.Tag == null)
            {
                return;
            }
            sys_userModel model = row.Tag as sys_userModel;

            using (FrmUserEdit frmUserEdit = new FrmUserEdit())
            {
                frmUserEdit.Edit(model);
                frmUserEdit.ShowDialog();
            }
            Refrush();
        }

    }
}
