using JYAPIModel.msgAPI;
using JYUtil.Methord;
using System.Collections.Generic;

namespace JYProvider.apisvr
{
    /// <summary>
    /// 用户：登录
    /// </summary>
    public static class apiuser
    {
        /// <summary>
        /// 登录，返回带 token 的用户；被拒绝或连不上时返回 null
        /// </summary>
        public static msgUser Login(string name, string pwd)
        {
            List<jsonparam> ps = new List<jsonparam>();
            // The parameter names match the user_users columns.
            ps.Add(new jsonparam("fName", name));
            ps.Add(new jsonparam("fPassword", pwd));
            // Login sends an empty token; a refusal makes Post return null, and GetObject turns
            // null into a null user.
            return CAPIRespone.GetObject<msgUser>(CAPIRespone.Post("api/user/Login", "Login", Json.ToJson(ps), ""));
        }
    }

    /// <summary>
    /// 设备：类型、样式、用户的设备与权限（JSON 列表）
    /// </summary>
    public static class apiequip
    {
        public static string GetEquipType(string token)
        {
            // These return raw JSON text, or null on any failure; parsing is left to the caller.
            return CAPIRespone.Post("api/equip/GetEquipType", "GetEquipType", "", token);
        }
        public static string GetEquipTypeStyle(string token)
        {
            return CAPIRespone.Post("api/equip/GetEquipTypeStyle", "GetEquipTypeStyle", "", token);
        }
        public static string GetAllEquipByUser(string token)
        {
            return CAPIRespone.Post("api/equip/GetAllEquipByUser", "GetAllEquipByUser", "", token);
        }
        public static string GetUserAuthority(string token)
        {
            return CAPIRespone.Post("api/equip/GetUserAuthority", "GetUserAuthority", "", token);
        }
    }

    /// <summary>
    /// 用户逻辑、定时规则：op 为 Get|Add|Edit|Del；Get 返回 JSON 列表，其余成功返回 "OK"，失败返回错误说明
    /// </summary>
    public static class apilogic
    {
        public static string EquipLogicEdit(string op, string payload, string token)
        {
            // errtext is set for every op except Get, so a failed Get gives null while other ops
            // return the server message or "服务器无法连接".
            return CAPIRespone.Post("api/logic/EquipLogicEdit", op, payload, token, op != "Get");
        }
        public static string EquipTimingEdit(string op, string payload, string token)
        {
            return CAPIRespone.Post("api/logic/EquipTimingEdit", op, payload, token, op != "Get");
        }
    }

    /// <summary>
    /// 设备实时状态
    /// </summary>
    public static class apiopr
    {
        public static string GetAllNowInfo(string token)
        {
            return CAPIRespone.Post("api/opr/GetAllNowInfo", "GetAllNowInfo", "", token);
        }
    }
}
