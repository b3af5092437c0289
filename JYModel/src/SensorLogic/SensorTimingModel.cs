/*
 * Stores a timing rule set as an ID, a flag and a list of sys_SensorTimingModel entries, kept as
 * encrypted JSON in the same way as CSensorLogicModel. ReadDataRow or the three-argument
 * constructor passes the stored text to StringTofParam. That method decrypts and deserializes it,
 * and it falls back to an empty list when either step fails or the result is null. fParamToString
 * performs the reverse for storage, serializing only fParam.
 */
using JYUtil.Security;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace JYModel.SensorLogic
{
    /// <summary>
    ///     传感定时服务模型
    /// </summary>
    public class CSensorTimingModel
    {
        public CSensorTimingModel()
        {

        }

        public CSensorTimingModel(string ID, string Flag, string param)
        {
            this.fID = ID;
            this.fFlag = Flag;
            // Bad or undecryptable param text leaves an empty fSensorTimingParam here rather than
            // throwing.
            this.fParam = this.StringTofParam(param);
        }

        /// <summary>
        ///     传感控制规则递增ID
        /// </summary>
        public string fID = "";

        public string fType = "CSensorTimingModel";
        /// <summary>
        ///     传感控制规则状态
        /// </summary>
        public string fFlag = "";

        /// <summary>
        ///     逻辑参数内容
        /// </summary>
        public fSensorTimingParam fParam = new fSensorTimingParam();

        /// <summary>
        /// 读取DataRow
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // If a later column lookup throws, earlier fields are already assigned and the rest
            // keep their old values; the exception is dropped.
            try
            {
                fID = Convert.ToString(dr["fID"]);
                fFlag = Convert.ToString(dr["fFlag"]);
                fParam = StringTofParam(dr["fParam"].ToString());
            }
            catch (Exception err)
            {
            }
        }

        /// <summary>
        ///     将fParam序列化并加密json
        /// </summary>
        /// <returns></returns>
        public string fParamToString()
        {
            // fID and fFlag are not part of this string; only the timing list is encrypted.
            string json = JsonConvert.SerializeObject(this.fParam);
            return CDESEncrypt.Encrypt(json);
        }

        /// <summary>
        ///     反序列化解密json为fParam
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public fSensorTimingParam StringTofParam(string param)
        {
            fSensorTimingParam tmp = new fSensorTimingParam();
            try
            {
                // One try covers both decryption and parsing, so either failure keeps the empty
                // default.
                tmp = JsonConvert.DeserializeObject<fSensorTimingParam>(CDESEncrypt.Decrypt(param));
            }
            catch (Exception err)
            {
            }

            // Covers the JSON literal null, which deserializes to null without an exception.
            if (tmp == null)
            {
                tmp = new fSensorTimingParam();
            }
            return tmp;
        }
    }

    public class fSensorTimingParam
    {
        public fSensorTimingParam()
        {
        }

        /// <summary>
        /// Starts empty, so a failed load yields zero timing entries.
        /// </summary>
        public List<sys_SensorTimingModel> listTiming = new List<sys_SensorTimingModel>();
    }

    /// <summary>
    ///     定时控制系统
    /// </summary>
    public class sys_SensorTimingModel
    {
        public sys_SensorTimingModel()
        {
            
        }

        public string fID = "";
        public string fEquipID = "";
        public bool IsHourIgnore = false;
        public bool IsMinuteIgnore = false;
        /// <summary>
        /// Both times default to the clock reading taken when the object is constructed.
        /// </summary>
        public DateTime fBeginTime = DateTime.Now;
        public DateTime fEndTime = DateTime.Now;
        public int fWorkMode = 0;
        /// <summary>
        /// Unlike CTimingLogic, these entries start with all seven fWeek values false, because bool
        /// arrays default to false.
        /// </summary>
        public bool[] fWeek = new bool[7];
        /// <summary>
        /// fDOTime and fDOState start as four zeroed entries each.
        /// </summary>
        public int[] fDOTime = new int[4];
        public int[] fDOState = new int[4];
        public string fRemark = "";
    }
}
