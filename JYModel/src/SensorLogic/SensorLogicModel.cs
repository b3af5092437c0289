/*
 * Stores a sensor control rule as an ID, a flag and a parameter bundle of basic and timed logic
 * that is kept as encrypted JSON. ReadDataRow or the three-argument constructor passes the stored
 * text to StringTofParam, which decrypts and deserializes it, while fParamToString reverses those
 * steps for saving. Because StringTofParam falls back to an empty bundle on failure or null,
 * loading leaves fParam non-null.
 */
using JYUtil.Security;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;

namespace JYModel.SensorLogic
{
    /// <summary>
    ///     传感服务模型
    /// </summary>
    public class CSensorLogicModel
    {
        public CSensorLogicModel()
        {

        }

        public CSensorLogicModel(string ID, string Flag, string param)
        {
            this.fID = ID;
            this.fFlag = Flag;
            // A param that cannot be decrypted or parsed yields an empty fSensorLogicParam instead
            // of throwing.
            this.fParam = this.StringTofParam(param);
        }

        /// <summary>
        ///     传感控制规则递增ID
        /// </summary>
        public string fID = "";

        /// <summary>
        /// Fixed tag naming this class; CSensorTimingModel sets its own value.
        /// </summary>
        public string fType = "CSensorLogicModel";
        /// <summary>
        ///     传感控制规则状态
        /// </summary>
        public string fFlag = "";

        /// <summary>
        ///     逻辑参数内容
        /// </summary>
        public fSensorLogicParam fParam = new fSensorLogicParam();

        /// <summary>
        /// 读取DataRow
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // Columns are read in order, so if fFlag or fParam throws, fID is already updated
            // while later fields keep their old values, and the exception is discarded.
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
            // Only the parameter bundle is serialized, not fID or fFlag; the encrypted result is
            // the form StringTofParam reads back.
            string json = JsonConvert.SerializeObject(this.fParam);
            return CDESEncrypt.Encrypt(json);
        }

        /// <summary>
        ///     反序列化解密json为fParam
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public fSensorLogicParam StringTofParam(string param)
        {
            fSensorLogicParam tmp = new fSensorLogicParam();
            try
            {
                // Decryption and parsing share one try, so a failure in either keeps the empty
                // default built just above.
                tmp = JsonConvert.DeserializeObject<fSensorLogicParam>(CDESEncrypt.Decrypt(param));
            }
            catch (Exception err)
            {
            }

            // DeserializeObject returns null when the decrypted text is the JSON literal null, so
            // a fresh default replaces it.
            if (tmp == null)
            {
                tmp = new fSensorLogicParam();
            }
            return tmp;
        }
    }

    public class fSensorLogicParam
    {
        public fSensorLogicParam()
        {
        }

        public COprLogic opr = new COprLogic();
        public List<CBasicLogic> listBasic = new List<CBasicLogic>();
        public List<CTimingLogic> listTiming = new List<CTimingLogic>();
    }

    /// <summary>
    ///     基础控制逻辑
    /// </summary>
    public class CBasicLogic
    {
        /// <summary>
        ///     内表ID
        /// </summary>
        public string fID = "";

        /// <summary>
        ///     外表ID
        /// </summary>
        public string fParentID = "";

        public int sensorid;
        public int oprmode;
        public double oprvalue;
        public int oprtime;
        public string logictype = "do";
    }

    /// <summary>
    ///     定时控制系统
    /// </summary>
    public class CTimingLogic : CLogicTiming
    {
        public CTimingLogic()
        {
            // Sets all seven entries of the inherited fWeek array to true, so a new timed rule
            // starts with every entry enabled.
            for (int i = 0; i < 7; i++)
                fWeek[i] = true;
        }

        /// <summary>
        /// Tags timed entries "time", where CBasicLogic entries carry "do".
        /// </summary>
        public string logictype = "time";
    }
}
