/*
 * Converts a device's live state between JYModel.sys_EquipNowModel and this message shape in both
 * directions: the constructor copies from a source model, and Update writes this instance back
 * into one. Digital registers always travel as four entries and analog values are capped at 32.
 * The online state is a bool in the source model but 0 or 1 here.
 */
using System;

namespace JYAPIModel.Equip
{
    public class msg_EquipNowModel
    {

        #region 属性
        public string equiptype { get; set; } //设备类型

        public string SN { get; set; } //设备SN

        public int addr { get; set; } //设备地址

        public string teamsn { get; set; }

        public int ainum { get; set; }

        public int aonum { get; set; }

        public int dinum { get; set; }

        public int donum { get; set; }

        public int[] regdi { get; set; }

        public int[] regdo { get; set; }

        public double[] regai { get; set; }

        public DateTime AITime { get; set; }

        public DateTime DOTime { get; set; }

        public int IsOnline { get; set; } = 0;

        public int SOC { get; set; }


        #endregion
        /// <summary>
        /// A null source leaves every property at its default, including null arrays. Otherwise the
        /// source regdi and regdo need at least four entries, and regai at least as many as the
        /// capped ainum.
        /// </summary>
        public msg_EquipNowModel(JYModel.sys_EquipNowModel model)
        {
            if (model == null)
                return;
            equiptype = model.equiptype;
            SN = model.SN;
            addr = model.Addr;
            teamsn = model.teamsn;
            ainum = model.ainum;
            aonum = model.aonum;
            dinum = model.dinum;
            donum = model.donum;
            regdi = new int[4];
            regdo = new int[4];
            for (int i = 0; i < 4; i++)
            {
                regdi[i] = model.regdi[i];
                regdo[i] = model.regdo[i];
            }
            // Example: ainum 40 copies only 32 analog values and stores ainum as 32.
            if (ainum > 32)
                ainum = 32;
            regai = new double[ainum];
            for (int i = 0; i < ainum; i++)
                regai[i] = model.regai[i];
            AITime = model.AITime;
            DOTime = model.DOTime;
            IsOnline = model.IsOnline ? 1 : 0;
            SOC = model.SOC;
        }
        /// <summary>
        /// The ref parameter lets a null caller variable be replaced by a new instance, which the
        /// caller then sees. This instance's regdi, regdo and regai must be set, so an instance
        /// built from a null source cannot be written back.
        /// </summary>
        public void Update(ref JYModel.sys_EquipNowModel model)
        {
            if (model == null)
                model = new JYModel.sys_EquipNowModel();
            model.equiptype = equiptype;
            model.SN = SN;
            model.Addr = addr;
            model.teamsn = teamsn;
            model.ainum = ainum;
            model.aonum = aonum;
            model.dinum = dinum;
            model.donum = donum;
            model.regdi = new int[4];
            model.regdo = new int[4];
            for (int i = 0; i < 4; i++)
            {
                model.regdi[i] = regdi[i];
                model.regdo[i] = regdo[i];
            }
            if (model.ainum > 32)
                model.ainum = 32;
            // The target always gets 32 analog slots. With a regai of length 5, slots 5 to 31 stay
            // 0.
            model.regai = new double[32];
            for (int i = 0; i < regai.Length; i++)
                model.regai[i] = regai[i];
            model.AITime = AITime;
            model.DOTime = DOTime;
            model.IsOnline = IsOnline==1;
            model.SOC = SOC;
        }
    }
}
