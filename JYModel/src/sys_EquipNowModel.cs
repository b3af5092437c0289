using System;

namespace JYModel
{
    /// <summary>
    /// 设备实时状态：regdi/regdo 每字节 8 通道，regai 32 路模拟量
    /// </summary>
    public class sys_EquipNowModel
    {
        public string SN = "";
        public string equiptype = "";
        public string teamsn = "";
        public string ip = "";
        public string mbInfo = "";
        public int Addr = 0;
        public int ainum = 0;
        public int aonum = 0;
        public int dinum = 0;
        public int donum = 0;
        public int aimode = 0;
        public int IsInverse = 0;
        public int IsTiming = 0;
        public int SOC = 0;
        public bool IsOnline = false;
        public int[] regdi = new int[4];
        public int[] regdo = new int[4];
        public double[] regai = new double[32];
        public DateTime AITime = DateTime.Now;
        public DateTime DITime = DateTime.Now;
        public DateTime DOTime = DateTime.Now;
        public DateTime LastRcvTime = DateTime.Now;
        public DateTime Conntime = DateTime.Now;

        /// <summary>
        /// 用设备身份/状态块（20 寄存器）刷新型号、通道数与 DI/DO 状态
        /// </summary>
        public void Update(sys_EquipUNIDModel model)
        {
            SN = model.sn;
            Addr = model.mbaddr;
            // The numeric product id is kept as text.
            equiptype = model.PRODUCTID.ToString();
            aimode = model.aimode;
            // The flags are stored as 0/1.
            IsInverse = model.IsInverse ? 1 : 0;
            IsTiming = model.IsTiming ? 1 : 0;
            ainum = model.ainum;
            aonum = model.aonum;
            dinum = model.dinum;
            donum = model.donum;
            // Only the first 4 elements are read, so model.regdi and model.regdo must each hold at
            // least 4.
            for (int i = 0; i < 4; i++)
            {
                regdi[i] = model.regdi[i];
                regdo[i] = model.regdo[i];
            }
            // DI and DO get the same timestamp. AITime and regai are left as they were.
            DITime = DateTime.Now;
            DOTime = DITime;
        }
    }
}
