using JYDAL;
using JYModel;
using JYModel.Sensor;
using JYModel.SensorLogic;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace JYDBSync
{
    /// <summary>
    /// 本地站点数据：区域、传感器、逻辑规则与当前登录用户，来自配置数据库
    /// </summary>
    public static partial class CDBSync
    {
        public static sys_userModel m_user = null;
        public static List<sys_SensorInfoModel> m_SensorInfo = new List<sys_SensorInfoModel>();
        public static List<CSensorLogicModel> m_SensorLogicInfo = new List<CSensorLogicModel>();
        public static List<sys_SensorGroupModel> m_SensorGroupInfo = new List<sys_SensorGroupModel>();
        /// <summary>
        /// 数据变化计数，各服务比较它来决定是否重新加载
        /// </summary>
        public static int dbsynctime = 0;

        /// <summary>
        /// 启动时调用：建库（新文件时建表）并加载
        /// </summary>
        public static void Init()
        {
            // 打开连接时新库文件会建表
            using (new CDBHelp()) { }
            using (new CDB2Help()) { }
            // CreateDirectory does nothing when the folder already exists, so Init can run on
            // every start.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "Backup"));
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "logBackup"));
            Initdb("init");
        }

        public static void Initdb(string reason)
        {
            // Each list is replaced by a new object, not cleared, so code still holding an old
            // list keeps a complete snapshot.
            m_SensorGroupInfo = new sys_SensorGroupServices().GetModels();
            m_SensorInfo = new sys_SensorInfoServices().GetModels();
            m_SensorLogicInfo = new sys_SensorLogicServices().GetModels("fType='CSensorLogicModel'");
            // The counter is bumped only after all three lists are replaced.
            dbsynctime++;
            //界面重新显示区域树与区域视图
            JYDelegate.CSensorEvent.EquipTreeUpdateThread?.Invoke(reason);
            JYDelegate.CSensorEvent.SensorInfoShowThread?.Invoke(reason);
        }

        public static sys_SensorInfoModel FindSensorInfoModel(int fID)
        {
            return m_SensorInfo.FirstOrDefault(m => m.fID == fID);
        }

        public static sys_SensorInfoModel FindSensorInfoModel(string fID)
        {
            int id;
            // A non-numeric id returns null instead of throwing; "12" finds the sensor with fID
            // 12.
            return int.TryParse(fID, out id) ? FindSensorInfoModel(id) : null;
        }

        public static sys_SensorGroupModel FindGroupModel(int fID)
        {
            return m_SensorGroupInfo.FirstOrDefault(m => m.fID == fID);
        }

        /// <summary>
        /// 设备参数：取该设备（fLinkInfo 为其 unid）第一个传感器的参数，没有则 null
        /// </summary>
        public static CEquipParam GetEquipParam(string unid)
        {
            // When several sensors share a unid, only the first one's parameters are used.
            sys_SensorInfoModel model = m_SensorInfo.FirstOrDefault(m => m.fLinkInfo == unid);
            return model == null ? null : model.fParam;
        }
    }
}
