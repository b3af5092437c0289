/*
 * Defines the data for user-configured equipment logic and timing schedules. CEquipLogicParam
 * collects the condition lists (analog comparisons, digital input and output states, time windows)
 * together with a single COprLogic action. That action bundles an output command, a message and an
 * SMS. CUserEquipLogicModel reads a database row and parses its fLogic column as JSON into that
 * structure, and CUserEquipTimingModel does the same with the fTiming column into
 * CEquipTimingParam. Both parsers fall back to a fresh default object, and each FParamToString
 * writes its structure back as plain JSON.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace JYModel.SensorLogic
{
     /// <summary>
        /// 模拟量数学处理
        /// </summary>
      public class CLogicAIMath
     {//条件

        //标识
        public string fID = ""; //随机数，唯一
        /// <summary>
        /// Links the condition to its owner and device by string only. The same four identity
        /// fields recur on every condition class in this file.
        /// </summary>
        public string fParentID = "";//父表ID//设备ID+数字量ID
        public string fEquipID = "";//设备ID//FP37A
        public string fUNID = "";//唯一ID 0001


        public int io = 0;
        //0：>    1：<    2:>=    3:<=   4:=   5:!=  6:范围内  7:范围外 
        public int mathmode = 0;//判断方式
        public double mathvalue = 0;//数学值
        public int holdingtime = 0;//模拟量持续时间

        public CLogicAIMath()
        {
            
        }
     }
        /// <summary>
        /// 模拟量逻辑
        /// </summary>
      public class CLogicAI
     {//条件

        //标识
        public string fID = ""; //随机数，唯一
        public string fParentID = "";//父表ID//设备ID+数字量ID
        public string fEquipID = "";//设备ID//FP37A
        public string fUNID = "";//唯一ID 0001


        public int io = 0;//对应IO口启用
        //0：>    1：<    2:>=    3:<=   4:=   5:!=  6:范围内  7:范围外 
        public int mathmode = 0;//判断方式
        public double mathvalue = 0;//数学值
        public int holdingtime = 0;//模拟量持续时间

        public CLogicAI()
        {
            
        }
     }
        /// <summary>
        /// 总控制方式
        /// </summary>
      public class COprLogic
     {
         //标识
         public string fID = ""; //随机数，唯一

         public string sensorid = "";//控制的传感器ID
         /// <summary>
         /// Codes follow the comments: 1 opens and 2 closes. The default 0 matches neither code.
         /// </summary>
         public int oprmode = 0;//条件成立时 1开 2关
         public int oprmode2 = 0;//条件不成立时 1开 2关
         public string logictype = "root";

         /// <summary>
         /// All three actions start as new objects, so a COprLogic built by its constructor has no
         /// null members.
         /// </summary>
         public COprDO oprdo = new COprDO();
         public COprMsg oprMsg = new COprMsg();
         public COprSMS oprSMS = new COprSMS();

         public COprLogic()
         {
             
         }  
     }
      public class COprMsg
      {
          public int retrycnt = 0;//重试次数
          public int retrytime = 0;//重试间隔
          public string msg = "";//短信内容

          public COprMsg()
          {
              
          }


          
      }

      public class COprSMS
      {
          public string phone1 = "";//电话号码
          public string phone2 = "";//电话号码
          public string sms = "";//内容

          public COprSMS()
          {

          }
      }
      
        /// <summary>
        /// 输出控制方式
        /// </summary>
      public class COprDO
      {
          public string fEquipID = "";
          public string fUNID = "";

          /// <summary>
          /// Both commands start as new COprDOInfo objects. Their arrays keep the lengths set there
          /// until CheckValid is called on each one.
          /// </summary>
          public Copr.COprDOInfo oprinfo = new Copr.COprDOInfo();

          public int delaytime = 0;//延时毫秒数
          public Copr.COprDOInfo delayoprinfo = new Copr.COprDOInfo();
          

          public COprDO()
          {
              
          }


          
      }

        /// <summary>
        /// 数字量控制
        /// </summary>
      public class CLogicDO
     {//条件

        //标识
        public string fID = ""; //随机数，唯一
        public string fParentID = "";//父表ID//设备ID+数字量ID
        public string fEquipID = "";//设备ID//FP37A
        public string fUNID = "";//唯一ID 0001


        /// <summary>
        /// CLogicDO and CLogicDI carry the same fields. Their mathmode uses 0 for open and 1 for
        /// closed, not the eight comparison codes of the analog classes.
        /// </summary>
        public int io = 0;
        //0：断开    1：闭合    
        public int mathmode = 0;//判断方式
        public int holdingtime = 0;//持续时间
 
        public CLogicDO()
        { }
     }
        /// <summary>
        /// 数字量输入
        /// </summary>
      public class CLogicDI
     {//条件

        //标识
        public string fID = ""; //随机数，唯一
        public string fParentID = "";//父表ID//设备ID+数字量ID
        public string fEquipID = "";//设备ID//FP37A
        public string fUNID = "";//唯一ID 0001


        public int io = 0;
        //0：断开    1：闭合    
        public int mathmode = 0;//判断方式
        public int holdingtime = 0;//持续时间
     
        public CLogicDI()
        {
            
        }
     }
        /// <summary>
        /// 用户逻辑
        /// </summary>
      public class CUserEquipLogicModel
      {
        /// <summary>
        /// ID
        /// </summary>
        public string fID = "";
        /// <summary>
        /// 用户ID
        /// </summary>
        public string fUserID = "";//用
        /// <summary>
        /// 类型
        /// </summary>
        public string fType = "CEquipLogicModel";
        /// <summary>
        /// 结构方式
        /// </summary>
        public CEquipLogicParam fParam = new CEquipLogicParam();


        #region 数据库操作，属性赋值

        /// <summary>
        /// 读取数据表行记录
        /// </summary>
        /// <param name="dr"></param>
        public void ReadDataRow(DataRow dr)
        {
            // A missing column or a conversion error silently ends the copy at that point. Later
            // fields keep their defaults or previous values.
            try
            {

                fID = Convert.ToString(dr["fID"]);
                fUserID = Convert.ToString(dr["fUserID"]);
                fType = Convert.ToString(dr["fType"]);
                // The logic structure comes from the column named fLogic, not from one named
                // fParam.
                fParam = StringTofParam(dr["fLogic"].ToString());
            }
            catch (Exception)
            { }
        }


        #endregion

        #region 属性操作

        public string FParamToString()
        {
            // Writes plain JSON with no encryption, which is the form StringTofParam reads back.
            return Newtonsoft.Json.JsonConvert.SerializeObject(fParam);
        }
        /// <summary>
        /// 字符串转成方法字符串
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public CEquipLogicParam StringTofParam(string param)
        {
            CEquipLogicParam mCEquipLogicParam = new CEquipLogicParam();

            try
            {
                // Throws for malformed JSON and yields null for text such as "null". Both cases
                // end with the fresh default object.
                mCEquipLogicParam = Newtonsoft.Json.JsonConvert.DeserializeObject<CEquipLogicParam>(param);
            }
            catch (Exception)
            { }
            if (mCEquipLogicParam == null)
                mCEquipLogicParam = new CEquipLogicParam();


            return mCEquipLogicParam;
        }
     
        #endregion
      }


        /// <summary>
        /// 按时间执行
        /// </summary>
      public class CLogicTiming
        {
            public string fID;
            public string fParentID;
            public DateTime fBeginTime;
            public DateTime fEndTime;
        
            /// <summary>
            /// These arrays are created in the constructor: seven week flags and six date flags.
            /// </summary>
            public bool[] fWeek ;//星期
            public bool[] fdate;// 日期

            /// <summary>
            /// 构建具体
            /// </summary>
            public CLogicTiming()
            {
                this.fID="";
                this.fParentID = "";
                // The default window spans the whole current day, from local midnight to one
                // millisecond before the next midnight, for example 00:00:00.000 to 23:59:59.999.
                this.fBeginTime = DateTime.Now.Date;
                this.fEndTime = DateTime.Now.Date.AddDays(1).AddMilliseconds(-1);
                fWeek = new bool[7];
                fdate = new bool[6];
                // Every week and date flag starts true, so a new entry has all of them selected.
                for (int i = 0; i < 7;i++ )
                    this.fWeek[i] = true;
                for (int i = 0; i < 6;i++ )
                    this.fdate[i] = true;
            }
        }
    /// <summary>
    /// 参数记录
    /// </summary>
      public class CEquipLogicParam
        {
            public List<CLogicAI> LogicAI = new List<CLogicAI>();
            public List<CLogicAIMath> LogicAIMath = new List<CLogicAIMath>();

            public List<CLogicDI> LogicDI = new List<CLogicDI>();

            public List<CLogicDO> LogicDO = new List<CLogicDO>();

            public List<CLogicTiming> LogicTiming = new List<CLogicTiming>();
            /// <summary>
            /// Holds a single action object, while each condition list above may hold any number of
            /// entries.
            /// </summary>
            public COprLogic LogicOpr = new COprLogic();
            

        }

    /// <summary>
      /// 设备相关内容
      /// </summary>
      public class CUserEquipTimingModel
      {
          /// <summary>
          /// ID
          /// </summary>
          public string fID = "";//EquipID
          /// <summary>
          /// 用户ID
          /// </summary>
          public string fUserID = "";//用户ID
          /// <summary>
          /// 类型
          /// </summary>
          public string fType = "CUserEquipTimingModel";
          /// <summary>
          /// 结构方式
          /// </summary>
          public CEquipTimingParam fTiming = new CEquipTimingParam();


          #region 数据库操作，属性赋值

          /// <summary>
          /// 读取数据表行记录
          /// </summary>
          /// <param name="dr"></param>
          public void ReadDataRow(DataRow dr)
          {
              try
              {

                  // Follows the same pattern as the logic model. A failure at any column stops the
                  // copy without error, and fTiming falls back to a default through
                  // StringTofParam.
                  fID = Convert.ToString(dr["fID"]);
                  fUserID = Convert.ToString(dr["fUserID"]);
                  fType = Convert.ToString(dr["fType"]);
                  fTiming = StringTofParam(dr["fTiming"].ToString());
              }
              catch (Exception)
              { }
          }


          #endregion

          #region 属性操作

          public string FParamToString()
          {
              // Serializes the wrapper CEquipTimingParam, so the stored JSON wraps the schedule in
              // an outer fTiming property.
              return Newtonsoft.Json.JsonConvert.SerializeObject(fTiming);
          }
          /// <summary>
          /// 字符串转成方法字符串
          /// </summary>
          /// <param name="param"></param>
          /// <returns></returns>
          public CEquipTimingParam StringTofParam(string param)
          {
              CEquipTimingParam mCEquipTimingParam = new CEquipTimingParam();

              try
              {
                  mCEquipTimingParam = Newtonsoft.Json.JsonConvert.DeserializeObject<CEquipTimingParam>(param);
              }
              catch (Exception)
              { }
              // Covers a null result from deserialization. An exception already leaves the default
              // created above in place.
              if (mCEquipTimingParam == null)
                  mCEquipTimingParam = new CEquipTimingParam();


              return mCEquipTimingParam;
          }

          #endregion
      }

      /// <summary>
        /// 设备工作的方式
        /// </summary>
      public  class CEquipTimingParam
      {
          public CEquipTimingModel fTiming = new CEquipTimingModel();
      }

      /// <summary>
        /// 按时间执行
        /// </summary>
      public class CEquipTimingModel
      {
          public string fID = "";
          public string fEquipID = "";//设备ID
          public string fUNID = "";//逻辑功能唯一ID
          public int fWorkMode = 0;//0为定时时间段内开，定时不开
          /// <summary>
          /// Both times take DateTime.Now at construction, unlike CLogicTiming, which defaults to a
          /// whole day.
          /// </summary>
          public DateTime fBeginTime = DateTime.Now;
          public DateTime fEndTime  = DateTime.Now;
          public bool[] fWeek = new bool[7] ;//星期

          public int[] fDOTime = new int[4];//执行时间
          /// <summary>
          /// The array holds four null references after construction, so each COprDOInfo must be
          /// assigned before use. For example, calling oprinfo[0].ToString() on a new model would
          /// throw.
          /// </summary>
          public Copr.COprDOInfo[] oprinfo = new Copr.COprDOInfo[4];


          public bool IsHourIgnore = false;
          public bool IsMinuteIgnore= false;
          public string fRemark = "";//备注

      }
}
