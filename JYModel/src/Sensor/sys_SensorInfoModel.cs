/*
 * Holds one sensor's configuration row and the two calculations run on its readings. The
 * constructor picks default on, off and offline image names from the sensor mode, and ReadDataRow
 * then replaces every column from the database, images included. A raw analog reading goes through
 * MathAIValue for scaling, and the scaled value goes through MathAlarm against the low and high
 * limits. fParam travels as text: fParamToString serializes it to JSON and encrypts it, and
 * StringTofParam, called from ReadDataRow, decrypts and deserializes it back.
 */
using System;
using System.Data;

namespace JYModel.Sensor
{
    public class sys_SensorInfoModel
    {
        public int fID = 0;
        public int fGroupID = 0; //组
        public string fTeam = ""; //小组
        public string fName = "设备";

        public int fLinkMode = 0;//适配器类型,//0:tcp/1:UDP/2:485/3:232/4:COM/5:LCD, 200-250个字符空间
        public string fLinkInfo = "192.168.3.150";//连接信息
        public int fAddr = 0;//前置通信地址0--500

        public int fSensorMode = 0;//0 DO 1:di非定时(变化)/2di 定时(累加)  3:di脉宽计数 4:Ao非定时(变化)/5:Ao定时(累加)
        public int fSensorAddr = 0;
        public int fIsDOTiming = 0;
        public int fIsAlarmEn = 0;
        public string fRemark = "";//备注
        public double fX0 = 0;
        public double fX1 = 0;
        public double fAlarmL = 0;//低报警值
        public double fAlarmH = 0;//高报警值
        public string fUNIT = "mA";/// 单位
        public string fImgON = "";
        public string fImgOFF = "";
        public string fImgOFFLine = "";

        public int fAlarmStatus = 0;// 报警状态

        /// <summary>
        /// Starts as a new object, and StringTofParam substitutes a default when the stored text
        /// cannot be read, so the shown code never leaves it null.
        /// </summary>
        public CEquipParam fParam = new CEquipParam();

        public sys_SensorInfoModel(int sensormode=0)
        {
            this.fSensorMode = sensormode;
            // Modes 2 through 5 share one image set. Any mode outside 0 to 5 gets the error image
            // for all three states.
            switch (sensormode)
            {
                case 0:
                    this.fImgON = "kg03.png";
                    this.fImgOFF = "kg03_0.png";
                    this.fImgOFFLine = "kg04_00.png";
                    break;
                case 1:
                    this.fImgON = "kg11.png";
                    this.fImgOFF = "kg11_0.png";
                    this.fImgOFFLine = "kg07_0.png";
                    break;
                case 2:
                case 3:
                case 4:
                case 5:
                    this.fImgON = "t1_2.png";
                    this.fImgOFF = "t1_0.png";
                    this.fImgOFFLine = "t1_1.png";
                    break;
                default:
                    this.fImgON = "error.jpg";
                    this.fImgOFF = "error.jpg";
                    this.fImgOFFLine = "error.jpg";
                    break;
            }

        }


        #region 数据库操作，属性赋值
        /// <summary>
        /// 读取数据表行记录
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // Because the catch is empty, a failure at any column stops the copy there without
            // reporting it. Fields assigned before that column keep the row's values, and later
            // fields keep their previous values.
            try
            {
                this.fID = Convert.ToInt32(dr["fID"]);
                this.fGroupID = Convert.ToInt32(dr["fGroupID"]);
                this.fTeam = Convert.ToString(dr["fTeam"]);
                this.fName = Convert.ToString(dr["fName"]);
                this.fLinkMode = Convert.ToInt32(dr["fLinkMode"]);
                this.fLinkInfo = Convert.ToString(dr["fLinkInfo"]);
                this.fAddr = Convert.ToInt32(dr["fAddr"]);
                this.fSensorMode = Convert.ToInt32(dr["fSensorMode"]);
                this.fSensorAddr = Convert.ToInt32(dr["fSensorAddr"]);
                this.fIsDOTiming = Convert.ToInt32(dr["fIsDOTiming"]);
                this.fIsAlarmEn = Convert.ToInt32(dr["fIsAlarmEn"]);
                this.fRemark = Convert.ToString(dr["fRemark"]);
                this.fX0 = Convert.ToDouble(dr["fX0"]);
                this.fX1 = Convert.ToDouble(dr["fX1"]);
                this.fAlarmL = Convert.ToDouble(dr["fAlarmL"]);
                this.fAlarmH = Convert.ToDouble(dr["fAlarmH"]);
                this.fUNIT = Convert.ToString(dr["fUNIT"]);
                this.fImgON = Convert.ToString(dr["fImgON"]);
                this.fImgOFF = Convert.ToString(dr["fImgOFF"]);
                this.fImgOFFLine = Convert.ToString(dr["fImgOFFLine"]);
                this.fParam = StringTofParam(dr["fParam"].ToString());
            }
            catch
            { }
        }


        #endregion

        /// <summary>
        /// 模拟量换算：fX1 为系数（0 表示不换算），fX0 为偏移
        /// </summary>
        public double MathAIValue(double raw)
        {
            // A coefficient of 0 means the raw value is used unscaled, and the offset is added in
            // both cases. For example, fX1 = 2.5, fX0 = 1 and raw 4 give 11, while fX1 = 0, fX0 =
            // -4 and raw 12 give 8.
            return (fX1 == 0 ? raw : raw * fX1) + fX0;
        }

        /// <summary>
        /// 报警判断：1 超上限，2 低于下限，0 正常；上下限相等时不判断
        /// </summary>
        public int MathAlarm(double value)
        {
            // Equal limits turn checking off, including when both are left at 0. With fAlarmL = 10
            // and fAlarmH = 50, a value of 60 returns 1 and 5 returns 2. Exactly 50 or 10 returns
            // 0 because both comparisons are strict.
            if (fAlarmH == fAlarmL)
                return 0;
            if (value > fAlarmH)
                return 1;
            if (value < fAlarmL)
                return 2;
            return 0;
        }

        #region 属性操作

        public string fParamToString()
        {
            // Produces the encrypted JSON text that StringTofParam expects, so the two methods
            // round-trip.
            return JYUtil.Security.CDESEncrypt.Encrypt(Newtonsoft.Json.JsonConvert.SerializeObject(fParam));
        }
        /// <summary>
        /// 字符串转成方法字符串
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public CEquipParam StringTofParam(string param)
        {
            CEquipParam mCEquipParam = new CEquipParam();

            try
            {
                mCEquipParam = Newtonsoft.Json.JsonConvert.DeserializeObject<CEquipParam>(JYUtil.Security.CDESEncrypt.Decrypt(param));
            }
            catch (Exception)
            { }
            // Reached with the fresh default both when decryption or parsing throws and when the
            // JSON deserializes to null, so callers always get an object.
            if (mCEquipParam == null)
                mCEquipParam = new CEquipParam();



            return mCEquipParam;

        }
        #endregion

    }
}
