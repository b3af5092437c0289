/*
 * Describes one output command: a per-channel open/close string, a timed open and a timed close on
 * single channels, and four analog output slots. CheckValid normalizes the array fields to exactly
 * four entries, and ToString renders the command as readable text.
 */
using System;
using System.Linq;
using System.Text;

namespace JYModel.SensorLogic.Copr
{
       /// <summary>
         /// DO的信息
         /// </summary>
    public class COprDOInfo
    {
         /// <summary>
		/// 检查字段
		/// </summary>
		public void CheckValid()
        {
          

		

			// 输出AO
			if (w_aosel == null)
				w_aosel = new int[4];
            // An array of any other length is replaced, not resized. Its contents are lost, and it
            // comes back filled with zeros, or with nulls for reginfo.
            if (w_aosel.Length != 4)
                w_aosel = new int[4];
			if (w_aoval == null)
				w_aoval = new double[4];
            if (w_aoval.Length != 4)
                w_aoval = new double[4];
            // regstart and reginfo start with length 0, so the first CheckValid call always
            // replaces them.
            if (regstart == null)
                regstart = new int[4];
            if (regstart.Length != 4)
                regstart = new int[4];
            if (reginfo == null)
                reginfo = new string[4];
            if (reginfo.Length != 4)
                reginfo = new string[4];
        }

        #region 内部标记处理

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            if (this.oprdo.Contains("1"))
            {
                sb.Append("【打开】");
                // Channels are numbered from 1 by their position in oprdo. For "1020", channel 1
                // is listed under open and channels 2 and 4 under close. Characters other than '0'
                // and '1' are listed under neither.
                for (int i = 0; i < this.oprdo.Length; i++)
                {
                    if (this.oprdo[i] == '1')
                    {
                        sb.Append((i + 1).ToString() + ",");
                    }
                }
            }
            if (this.oprdo.Contains("0"))
            {
                sb.Append("【关闭】");
                for (int i = 0; i < this.oprdo.Length; i++)
                {
                    if (this.oprdo[i] == '0')
                    {
                        sb.Append((i + 1).ToString() + ",");
                    }
                }
            }
            // The times are divided by 10 with integer division before display, so the default 10
            // shows as 1 second and 25 shows as 2.
            if (this.openone_io != 0 && this.openone_time != 0)
            {
                sb.Append(string.Format("  【闪开】打开第{0}通道，{1}秒后再关闭", openone_io, openone_time / 10));
            }
            if (this.closeone_io != 0 && this.closeone_time != 0)
            {
                sb.Append(string.Format("  【闪闭】打开第{0}通道，{1}秒后再关闭", closeone_io, closeone_time / 10));
            }
            return sb.ToString();
        }
        #endregion

        public string oprdo = ""; 
        //io, 0关，1开，2flip 0ret,10
            public  int openone_io = 0;
            public  int openone_time = 10;
            public int closeone_io = 0;

            public int closeone_time = 10;
            //输出模拟量=0表示关闭 //是控制通道数，1:1,2:1-2,3:1-3,4:1-4
            public  int[] w_aosel = new int[4];	//四个通道的模拟量控制方式

            public  double[] w_aoval = new double[4];	//模拟量


            public int[] regstart = new int[0];//暂时为空
            public string[] reginfo = new string[0];


    }


}
