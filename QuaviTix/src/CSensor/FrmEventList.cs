using JYUtil.Log;
using System;
using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 事件面板：最新的一行在最上面，只保留最近 MaxLines 行；各面板在子类里订阅自己的 CSysEvent 委托
    /// </summary>
    public class FrmEventList : DevComponents.DotNetBar.OfficeForm
    {
        public const int MaxLines = 500;
        public ListBox listEvent = new ListBox();

        public FrmEventList()
        {
            FormBorderStyle = FormBorderStyle.None;
            listEvent.Dock = DockStyle.Fill;
            listEvent.IntegralHeight = false;
            listEvent.HorizontalScrollbar = true;
            Controls.Add(listEvent);
        }

        //事件可能来自服务线程，交给界面线程显示
        public void AddLine(string info, LogType type = LogType.Info)
        {
            // The time is taken before marshalling, so the line shows when the event arrived.
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, type, info);
            if (IsDisposed) return;
            if (IsHandleCreated && InvokeRequired)
            {
                try { BeginInvoke(new Action<string>(InsertLine), line); }
                catch (InvalidOperationException) { }
                return;
            }
            InsertLine(line);
        }

        private void InsertLine(string line)
        {
            listEvent.Items.Insert(0, line);
            // The newest line is at index 0, so removing at MaxLines drops the oldest. For
            // example, 501 lines become 500.
            while (listEvent.Items.Count > MaxLines)
                listEvent.Items.RemoveAt(MaxLines);
        }
    }
}
