/*
 * Wraps the server calls that read, add, edit and delete the logged-in user's logic rules and
 * timing rules. Every call sends CDBSync.LoginUser.usrtoken, so LoginUser must be set before any
 * of these methods runs. The Get methods parse the response into a list; Add, Edit and Del return
 * the raw response string.
 */
using JYAPIModel.msgAPI;
using JYModel.SensorLogic;
using JYUtil.Methord;
using System.Collections.Generic;

namespace JYDBSync
{
    //EquipLogic
    public class CDBEquipLogic
    {

        public static List<CUserEquipLogicModel> EquipLogicModel_Get()
        {
            return JYProvider.apisvr.CAPIRespone.GetObject<List<CUserEquipLogicModel>>(JYProvider.apisvr.apilogic.EquipLogicEdit("Get", "", CDBSync.LoginUser.usrtoken));
        }
        public static string EquipLogicModel_Add(CUserEquipLogicModel model)
        {
            // Add overwrites the model's owner with the logged-in user's ID before serializing, so
            // any owner the caller set is discarded.
            model.fUserID = CDBSync.LoginUser.usrid;
            return JYProvider.apisvr.apilogic.EquipLogicEdit("Add", Json.ToJson(model), CDBSync.LoginUser.usrtoken);
        }
        public static string EquipLogicModel_Edit(CUserEquipLogicModel model)
        {
            // Edit sends only three name/value pairs rather than the whole model: the ID, the type
            // and the parameters flattened by FParamToString under the key fLogic.
            List<jsonparam> ps = new List<jsonparam>();
            ps.Add(new jsonparam("fID", model.fID));
            ps.Add(new jsonparam("fType", model.fType));
            ps.Add(new jsonparam("fLogic", model.FParamToString()));
            return JYProvider.apisvr.apilogic.EquipLogicEdit("Edit", Json.ToJson(ps), CDBSync.LoginUser.usrtoken);
        }
        //删除
        public static string EquipLogicModel_Del(string fID)
        {
            // Delete passes the bare ID as the payload, not JSON.
            return JYProvider.apisvr.apilogic.EquipLogicEdit("Del", fID, CDBSync.LoginUser.usrtoken);
        }
        public static List<CUserEquipTimingModel> EquipTimingModel_Get()
        {
            return JYProvider.apisvr.CAPIRespone.GetObject<List<CUserEquipTimingModel>>(JYProvider.apisvr.apilogic.EquipTimingEdit("Get", "", CDBSync.LoginUser.usrtoken));
        }
        public static string EquipTimingModel_Add(CUserEquipTimingModel model)
        {
            model.fUserID = CDBSync.LoginUser.usrid;
            return JYProvider.apisvr.apilogic.EquipTimingEdit("Add", Json.ToJson(model), CDBSync.LoginUser.usrtoken);
        }
        public static string EquipTimingModel_Edit(CUserEquipTimingModel model)
        {
            List<jsonparam> ps = new List<jsonparam>();
            ps.Add(new jsonparam("fID", model.fID));
            ps.Add(new jsonparam("fType", model.fType));
            // Same shape as the logic edit, but the flattened parameters go under the key fTiming.
            ps.Add(new jsonparam("fTiming", model.FParamToString()));
            return JYProvider.apisvr.apilogic.EquipTimingEdit("Edit", Json.ToJson(ps), CDBSync.LoginUser.usrtoken);
        }
        //删除
        public static string EquipTimingModel_Del(string fID)
        {
            return JYProvider.apisvr.apilogic.EquipTimingEdit("Del", fID, CDBSync.LoginUser.usrtoken);
        }
    }
}
