/*
 * Fills DotNetBar combo boxes with option names and a selection, builds numbered channel names,
 * and converts between an int bit mask and the check states of a CheckedListBox. Bit i of the mask
 * maps to item i, so SetCheckListBox and GetCheckListBox undo each other for up to 32 items.
 */
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;

namespace QuaviTix.CControl
{
    public class CUIBasicFunc
    {
        /// <summary>
        /// 初始化功能列表(普通)
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="selindex"></param>
        /// <param name="itemtext"></param>
        public static void ComboBoxExAppend(ComboBoxEx cbx, int selindex, string[] itemtext)
        {
            if (itemtext == null)
            { cbx.Items.Clear(); }
            else
            {
                // Items are added after any the box already holds, so selindex counts from the
                // box's first item, not from the first entry of itemtext.
                cbx.Items.AddRange(itemtext);
                if (selindex < itemtext.Length)
                    cbx.SelectedIndex = selindex;
                else
                    cbx.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 开关量选择 bool
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="selindex"></param>
        /// <param name="name"></param>
        public static void ComboBoxExInitSelDODI(ComboBoxEx cbx, int selindex, string[] name)
        {
            cbx.Items.Clear();
            // This fixed entry takes index 0, so name[k] sits at index k+1.
            cbx.Items.Add("禁用");
            if (name == null)
            {
                cbx.SelectedIndex = 0;
            }
            else
            {
                cbx.Items.AddRange(name);
                // selindex equal to name.Length is accepted and selects the last name; for
                // example, with 3 names, index 3 shows name[2] and index 4 falls back to 0.
                if (selindex > name.Length)
                    cbx.SelectedIndex = 0;
                else
                    cbx.SelectedIndex = selindex;
            }
        }
        /// <summary>
        /// 模拟量选择 backup
        /// </summary>
        /// <param name="cbx"></param>
        /// <param name="selindex"></param>
        /// <param name="name"></param>
        /// <param name="unit"></param>
        public static void ComboBoxExInitSelAOAI(ComboBoxEx cbx, int selindex, string[] name, string[] unit)
        {
            cbx.Items.Clear();
            cbx.Items.Add("禁用");

            // unit is only checked for null and matching length; its strings are never added to
            // the list.
            if (name == null || unit == null)
                cbx.SelectedIndex = 0;
            else
            if (name.Length != unit.Length)
                cbx.SelectedIndex = 0;
            else
            {
                cbx.Items.AddRange(name);
                if (selindex > name.Length)
                    cbx.SelectedIndex = 0;
                else
                    cbx.SelectedIndex = selindex;
            }
        }
        /// <summary>
        /// 获取通道名称
        /// </summary>
        /// <param name="prev"></param>
        /// <param name="start"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public static string[] GetChannelName(string prev, int start, int num, string suffix = "")
        {
            string[] re = new string[num];
            for (int i = 0; i < num; i++)
            {
                // For example, prev "AI", start 1, num 3 and an empty suffix give AI1, AI2, AI3.
                re[i] = string.Format("{0}{1}{2}", prev, (start + i).ToString(), suffix);
            }
            return re;
        }
        /// <summary>
        /// rst 写入 int  接口 backup
        /// </summary>
        /// <param name="chr"></param>
        /// <param name="rst"></param>
        /// <returns></returns>
        public static int SetCheckListBox(CheckedListBox chr, int rst)
        {
            for (int i = 0; i < chr.Items.Count; i++)
            {
				//赋值 check list
                if ((rst & 0x01) == 1)
                    chr.SetItemChecked(i, true);
                else
                    chr.SetItemChecked(i, false);
                // Shifting puts the next item's bit at position 0; for example, 3 items and rst
                // 0b1101 check items 0 and 2 and return 1, the bits left over.
                rst = rst >> 1;
            }
            return rst;
        }
        /// <summary>
        /// 读取 check list 为 int
        /// </summary>
        /// <param name="chr"></param>
        /// <returns></returns>
        public static int GetCheckListBox(CheckedListBox chr)
        {
            int rst = 0;
            // C# masks the shift count to 5 bits for int, so item 32 would map back onto bit 0.
            for (int i = 0; i < chr.Items.Count; i++)
            {
                if (chr.GetItemChecked(i))
                    rst = rst | (0x01 << i);
            }
            return rst;
        }

    }
}
