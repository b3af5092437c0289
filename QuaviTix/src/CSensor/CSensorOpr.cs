/*
 * Turns operation tags from the UI into remote-control commands for devices. SensorOpr_Click and
 * AreaSensorOpr_Click first check the current user's control authority. They then map a lowercase
 * tag to an uppercase operation type and an optional parameter. They send each command through
 * EquipOprDO, which numbers the point, resolves a toggle, queues the command and records the last
 * operation in a shared dictionary keyed by sensor ID. SensorInfoSaveParam writes a sensor's
 * parameter string to the database and then re-initialises shared data.
 */
using EquipServer;
using JYAPIModel.msgAPI;
using JYDAL;
using JYDBSync;
using JYModel.Sensor;
using JYUtil.Helper;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaviTix.CSensor
{
    /// <summary>
    /// 传感器操作。
    /// </summary>
    public class CSensorOpr
    {
        /// <summary>
        /// 装置遥控操作
        /// </summary>
        /// <param name="model">装置</param>
        /// <param name="oprtype">操作类型</param>
        /// <param name="oprinfo">操作参数</param>
        public static void EquipOprDO(sys_SensorInfoModel model, string oprtype, string oprinfo)
        {
            // The caller's type and parameter are kept before being rewritten, so the recorded
            // last operation is, for example, "DIR" with "" rather than the resolved OPEN or CLOSE
            // and the prefixed string.
            string lasttype = oprtype, lastinfo = oprinfo;
            if (oprinfo != "")
            {
                // The point address is zero-based but the command carries a one-based number, so
                // fSensorAddr 2 with "10" becomes "3_10".
                oprinfo = string.Format("{0}_{1}", (model.fSensorAddr + 1).ToString(), oprinfo);
            }
            else
            {
                // With no parameter only the number is sent, so fSensorAddr 0 gives "1".
                oprinfo = (model.fSensorAddr + 1).ToString();
            }
            // DIR acts as a toggle: a current DO value of 0 sends OPEN, and any other value sends
            // CLOSE.
            if (oprtype == "DIR")
            {
                //读取当前的DO点是开还是关
                if (CEquipServer.GetDOValue(model.fLinkInfo, model.fAddr, model.fSensorAddr) == 0)
                {
                    oprtype = "OPEN";
                }
                else
                {
                    oprtype = "CLOSE";
                }
            }
            // Only the reply "设备未登录" stops the method with a message box; any other reply falls
            // through to recording the operation and playing the sound.
            string res = CEquipServer.AddOprParam(model.fName, oprtype, model.fLinkInfo, oprinfo, 10000);
            if (res == "设备未登录")
            {
                MessageBox.Show(model.fName + ": " + res);
                return;
            }
            // The indexer adds or replaces the entry for this sensor's ID string, so only the
            // latest operation per sensor is kept.
            JYConfig.Sensro.CCommon.DicEquipConfig[model.fID.ToString()] = new JYConfig.Sensro.CLastoprModel { OprType = lasttype, OprInfo = lastinfo };

            CSoundHelper.SysSound("操作");

        }


        /// <summary>
        /// 传感器遥控操作
        /// </summary>
        /// <param name="oprtag">操作类型</param>
        /// <param name="model">传感器</param>
        /// <param name="paraminfo">参数</param>
        public static void SensorOpr_Click(string oprtag, JYModel.Sensor.sys_SensorInfoModel model, string paraminfo)
        {
            //判断权限
            if (!CDBSync.m_user.CheckAuthority(JYModel.AuthAuthority.cmdCtrl))
            {
                MessageBox.Show("无操作权限"); //无操作权限
                return;
            }
            // The null checks come after the permission check, so an unauthorised user gets the
            // message even when the arguments are null.
            if (oprtag == null)
            {
                return;
            }
            if (model == null)
            {
                return;
            }
            // The _0 variants and "cycle" pass paraminfo through unchanged, and the other count
            // tags use fixed counts; a tag not listed here does nothing.
            switch (oprtag)
            {
                case "dir":
                    EquipOprDO(model, "DIR", "");
                    break;
                case "open":
                    EquipOprDO(model, "OPEN", "");
                    break;
                case "close":
                    EquipOprDO(model, "CLOSE", "");
                    break;
                case "openone_1":
                    EquipOprDO(model, "OPENONE", "1");
                    break;
                case "openone_10":
                    EquipOprDO(model, "OPENONE", "10");
                    break;
                case "openone_100":
                    EquipOprDO(model, "OPENONE", "100");
                    break;
                case "openone_0":
                    EquipOprDO(model, "OPENONE", paraminfo);
                    break;
                case "closeone_1":
                    EquipOprDO(model, "CLOSEONE", "1");
                    break;
                case "closeone_10":
                    EquipOprDO(model, "CLOSEONE", "10");
                    break;
                case "closeone_100":
                    EquipOprDO(model, "CLOSEONE", "100");
                    break;
                case "closeone_0":
                    EquipOprDO(model, "CLOSEONE", paraminfo);
                    break;
                case "cycle":
                    EquipOprDO(model, "OPRMORE", paraminfo);
                    break;
            }
        }

        /// <summary>
        /// 传感器遥控操作，扩展了区域的操作。
        /// </summary>
        /// <param name="oprtag">操作类型</param>
        /// <param name="groupid">GroupID</param>
        /// <param name="paraminfo">参数</param>
        public static void AreaSensorOpr_Click(string oprtag, int groupid, string paraminfo)
        {
            //判断权限


            if (!CDBSync.m_user.CheckAuthority(JYModel.AuthAuthority.cmdCtrl))
            {
                MessageBox.Show("无操作权限"); //无操作权限
                return;
            }
            if (oprtag == null)
            {
                return;
            }
            // The command is resolved once before the loop, so every matching sensor receives the
            // same type and parameter.
            string _oprtype = "";
            string _oprparam = "";
            switch (oprtag)
            {
                case "dir":
                    _oprtype = "DIR";
                    break;
                case "open":
                    _oprtype = "OPEN";
                    break;
                case "close":
                    _oprtype = "CLOSE";
                    break;
                case "openone_1":
                    _oprtype = "OPENONE";
                    _oprparam = "1";
                    break;
                case "openone_10":
                    _oprtype = "OPENONE";
                    _oprparam = "10";
                    break;
                case "openone_100":
                    _oprtype = "OPENONE";
                    _oprparam = "100";
                    break;
                case "openone_0":
                    _oprtype = "OPENONE";
                    _oprparam = paraminfo;
                    break;
                case "closeone_1":
                    _oprtype = "CLOSEONE";
                    _oprparam = "1";
                    break;
                case "closeone_10":
                    _oprtype = "CLOSEONE";
                    _oprparam = "10";
                    break;
                case "closeone_100":
                    _oprtype = "CLOSEONE";
                    _oprparam = "100";
                    break;
                case "closeone_0":
                    _oprtype = "CLOSEONE";
                    _oprparam = paraminfo;
                    break;
                case "cycle":
                    _oprtype = "OPRMORE";
                    _oprparam = paraminfo;
                    break;
                // An unknown tag returns before any sensor is touched.
                default:
                    return;
            }
            // Each sensor in the group with fSensorMode 0 gets its own EquipOprDO call. A device
            // that is not logged in shows its own message box and the loop goes on to the next
            // sensor.
            foreach (var item in CDBSync.m_SensorInfo)
            {
                if (item.fGroupID == groupid && item.fSensorMode == 0)
                {
                    EquipOprDO(item, _oprtype, _oprparam);
                }
            }
        }

        /// <summary>
        /// 传感器参数存储
        /// </summary>
        /// <param name="model">传感器</param>
        public static void SensorInfoSaveParam(JYModel.Sensor.sys_SensorInfoModel model)
        {
            // One column/value pair is built, "fParam" with the model's serialised parameters, and
            // the update is keyed by the model's fID.
            List<jsonparam> whereparam = new List<jsonparam>();
            whereparam.Add(new jsonparam("fParam", model.fParamToString()));
            new sys_SensorInfoServices().UpdateModel(model.fID.ToString(), whereparam);
            // This runs only after UpdateModel returns, so the "handinit" initialisation follows
            // the write.
            CDBSync.Initdb("handinit");
        }
    }
}
