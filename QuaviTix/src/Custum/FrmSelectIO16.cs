/*
 * Edits one COprDOInfo in a tabbed dialog. It covers a three-state setting for each of 16 DO
 * outputs, a timed open channel and a timed close channel with their times, four AO channel/value
 * pairs, and four custom register address/content pairs. ShowModel copies a model and the
 * equipment's channel names into the controls. GetModel reads the controls back into a new model.
 * Clicking a button tagged 确定 stores that result in oprModel. The DO state lives only in each
 * button's SymbolColor: Green is open ('1'), Black is closed ('0') and LightGoldenrodYellow is
 * ignore ('2'). ShowModel, GetModel and the click handlers all go through listCheck to reach it.
 */
using DevComponents.DotNetBar;
using JYDBSync;
using JYModel;
using JYModel.Const;
using JYModel.SensorLogic.Copr;
using QuaviTix.CControl;
using JYUtil.Util;
using System;
using System.Drawing;
using System.Text;

namespace QuaviTix.Custum
{
    public partial class FrmSelectIO16 : OfficeForm
    {
        /// <summary>
        /// DO按钮列表
        /// </summary>
        private ButtonX[] listCheck = null;

        /// <summary>
        /// 全局控制数据
        /// </summary>
        public COprDOInfo oprModel = new COprDOInfo();

        public FrmSelectIO16()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 执行逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelectIO16_Load(object sender, EventArgs e)
        {
            // Array position i is output DO(i+1), and it is also character i of the oprdo string.
            listCheck = new ButtonX[] { btndo1, btndo2, btndo3, btndo4, btndo5, btndo6, btndo7, btndo8, btndo9, btndo10, btndo11, btndo12, btndo13, btndo14, btndo15, btndo16 };
            // ShowModel runs before the dialog is shown and has already filled the lists with the
            // device's names and the stored channels.
            if (cbxopenio.Items.Count > 0) return;
            //开关io
            cbxopenio.Items.Add("禁用");
            // Puts "禁用" (disabled) at index 0 ahead of the channel names. GetModel stores
            // SelectedIndex as it is, so index 0 is saved as the disabled choice.
            CUIBasicFunc.ComboBoxExAppend(cbxopenio, 0, CUIBasicFunc.GetChannelName(DOConst.DOLOGIC_HEADER, 1, 16, ""));
            //关闭io
            cbxcloseio.Items.Add("禁用");
            CUIBasicFunc.ComboBoxExAppend(cbxcloseio, 0, CUIBasicFunc.GetChannelName(DOConst.DOLOGIC_HEADER, 1, 16, ""));
        }

        /// <summary>
        /// 设定显示模式参数
        /// </summary>
        /// <param name="opr"></param>
        /// <param name="EquipID"></param>
        public void ShowModel(COprDOInfo opr, string EquipID)
        {
            // oprModel is replaced before the null check, so a null opr leaves oprModel null and
            // the controls untouched.
            oprModel = opr;
            if (oprModel == null) return;
            //1.获取当前有效设备
            sys_EquipInfoModel tagEM = CDBEquipInfo.GetEquipInfoModel(EquipID);
            // If no equipment matches EquipID, every control keeps its designer default, for
            // example "0" in the time and address boxes.
            if (tagEM == null)
            {
                return;
            }
            try
            {

                //1.读取是延时打开及关闭事情
                txtopentime.Text = opr.openone_time.ToString();
                txtclosetime.Text = opr.closeone_time.ToString();
                // The list's items come from the equipment's DO names, so Load later finds the
                // list filled and skips its generic names.
                CUIBasicFunc.ComboBoxExInitSelDODI(cbxopenio, opr.openone_io, tagEM.fDOName);
                CUIBasicFunc.ComboBoxExInitSelDODI(cbxcloseio, opr.closeone_io, tagEM.fDOName);

                //2.读取是ao控制
                opr.CheckValid();
                CUIBasicFunc.ComboBoxExInitSelAOAI(cbxao1, opr.w_aosel[0], tagEM.fAOName, tagEM.fAOUNIT);
                CUIBasicFunc.ComboBoxExInitSelAOAI(cbxao2, opr.w_aosel[1], tagEM.fAOName, tagEM.fAOUNIT);
                CUIBasicFunc.ComboBoxExInitSelAOAI(cbxao3, opr.w_aosel[2], tagEM.fAOName, tagEM.fAOUNIT);
                CUIBasicFunc.ComboBoxExInitSelAOAI(cbxao4, opr.w_aosel[3], tagEM.fAOName, tagEM.fAOUNIT);
                txtao1.Text = opr.w_aoval[0].ToString();
                txtao2.Text = opr.w_aoval[1].ToString();
                txtao3.Text = opr.w_aoval[2].ToString();
                txtao4.Text = opr.w_aoval[3].ToString();

                //3. 自定义读写
                txtwaddr1.Text = opr.regstart[0].ToString();
                txtwaddr2.Text = opr.regstart[1].ToString();
                txtwaddr3.Text = opr.regstart[2].ToString();
                txtwaddr4.Text = opr.regstart[3].ToString();
                txtwinfo1.Text = opr.reginfo[0];
                txtwinfo2.Text = opr.reginfo[1];
                txtwinfo3.Text = opr.reginfo[2];
                txtwinfo4.Text = opr.reginfo[3];


                //4. 最后处理自定义输出控制
                //(2) 显示操作状态,0->关闭，1->打开，2->忽略
                if (listCheck == null) listCheck = new ButtonX[] { btndo1, btndo2, btndo3, btndo4, btndo5, btndo6, btndo7, btndo8, btndo9, btndo10, btndo11, btndo12, btndo13, btndo14, btndo15, btndo16 };
                // Reads at most 16 characters. A shorter oprdo leaves the remaining buttons at
                // their designer colour, LightGoldenrodYellow, which is read back as ignore.
                for (int i = 0; i < opr.oprdo.Length && i < 16; i++)
                {
                    // A character other than '0', '1' or '2' changes no colour, so that button
                    // keeps its designer colour.
                    if (opr.oprdo[i] == '0')//0关闭
                    {
                        listCheck[i].SymbolColor = Color.Black;
                    }
                    else if (opr.oprdo[i] == '1')//1旨在打开则是绿色
                    {
                        listCheck[i].SymbolColor = Color.Green;
                    }
                    else if (opr.oprdo[i] == '2')
                    {
                        listCheck[i].SymbolColor = Color.LightGoldenrodYellow;
                    }

                    //文字显示，设备未给名称的输出显示为 DO(i+1)
                    if (i < tagEM.fDOName.Length && tagEM.fDOName[i] != "")
                        listCheck[i].Text = tagEM.fDOName[i];
                    else
                        listCheck[i].Text = "DO" + (i + 1).ToString();

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 返回模式参数
        /// </summary>
        /// <returns></returns>
        public COprDOInfo GetModel()
        {
            // Builds a fresh model from the controls and does not edit oprModel. SelectedIndex is
            // -1 for a list with no selection.
            COprDOInfo opr = new COprDOInfo();

            opr.openone_io = cbxopenio.SelectedIndex;
            opr.closeone_io = cbxcloseio.SelectedIndex;
            // Util.ToInt32 is called with 0 as its fallback argument, and the same form is used
            // for every numeric box below.
            opr.openone_time = Util.ToInt32(txtopentime.Text, 0);
            opr.closeone_time = Util.ToInt32(txtclosetime.Text, 0);
            opr.CheckValid();


            opr.w_aosel[0] = cbxao1.SelectedIndex;
            opr.w_aosel[1] = cbxao2.SelectedIndex;
            opr.w_aosel[2] = cbxao3.SelectedIndex;
            opr.w_aosel[3] = cbxao4.SelectedIndex;
            opr.w_aoval[0] = Util.ToDouble(txtao1.Text, 0);
            opr.w_aoval[1] = Util.ToDouble(txtao2.Text, 0);
            opr.w_aoval[2] = Util.ToDouble(txtao3.Text, 0);
            opr.w_aoval[3] = Util.ToDouble(txtao4.Text, 0);

            opr.regstart[0] = Util.ToInt32(txtwaddr1.Text, 0);
            opr.regstart[1] = Util.ToInt32(txtwaddr2.Text, 0);
            opr.regstart[2] = Util.ToInt32(txtwaddr3.Text, 0);
            opr.regstart[3] = Util.ToInt32(txtwaddr4.Text, 0);
            opr.reginfo[0] = txtwinfo1.Text;
            opr.reginfo[1] = txtwinfo2.Text;
            opr.reginfo[2] = txtwinfo3.Text;
            opr.reginfo[3] = txtwinfo4.Text;


            // Encodes the buttons into one character each, in listCheck order. For example, DO1
            // green, DO2 black and the rest left at the default gives "1022222222222222".
            Color c = Color.Red;
            StringBuilder SB = new StringBuilder();
            for (int i = 0; i < listCheck.Length; i++)
            {
                c = listCheck[i].SymbolColor;
                // Colours in this form are only ever set from named Color constants, so the ==
                // comparison against Color.Green and Color.Black matches them. Any other colour
                // falls through to '2'.
                if (c == Color.Green)
                {
                    SB.Append("1");
                }
                else if (c == Color.Black)
                {
                    SB.Append("0");
                }
                else
                {
                    SB.Append("2");
                }
            }
            opr.oprdo = SB.ToString();
            return opr;
        }

        /// <summary>
        /// 点击操作按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPR_click(object sender, EventArgs e)
        {
            // The Tag text picks the action. The OK and Cancel buttons on the 整体操作 tab and on both
            // timed tabs share the tags 确定 and 取消, so they all reach the same cases.
            string btnname = (sender as ButtonX).Tag.ToString();
            // listCheck is only null before Load has run, and then there are no buttons to act on.
            if (listCheck == null) return;
            switch (btnname)
            {
                case "确定":
                    // This is the only place oprModel is refreshed from the controls. With 取消
                    // (cancel) it stays as ShowModel set it.
                    oprModel = GetModel();
                    break;
                case "取消":
                    break;
                case "打开全部":
                    // 打开全部 sets all 16 outputs to open, 关闭全部 sets them all to closed and 忽略全部 sets
                    // them all to ignore. Only the colours change here; nothing is encoded until
                    // GetModel runs.
                    for (int l = 0; l < listCheck.Length; l++)
                    {
                        listCheck[l].SymbolColor = Color.Green;
                    }
                    break;
                case "关闭全部":
                    for (int l = 0; l < listCheck.Length; l++)
                    {
                        listCheck[l].SymbolColor = Color.Black;
                    }
                    break;
                case "忽略全部":
                    for (int l = 0; l < listCheck.Length; l++)
                    {
                        listCheck[l].SymbolColor = Color.LightGoldenrodYellow;
                    }
                    break;
            }
        }

        /// <summary>
        /// 点击DO
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDO_click(object sender, EventArgs e)
        {
            ButtonX b = sender as ButtonX;
            int channel = Convert.ToInt16((sender as ButtonX).Tag.ToString());
            // Each click moves the button one step through Green (open), then Black (closed), then
            // LightGoldenrodYellow (ignore), then back to Green. Any colour outside these three
            // goes to Green.
            if (b.SymbolColor == Color.Green)
            {
                b.SymbolColor = Color.Black;
            }
            else if (b.SymbolColor == Color.Black)
            {
                b.SymbolColor = Color.LightGoldenrodYellow;
            }
            else
            {
                b.SymbolColor = Color.Green;
            }
        }
    }
}
