/*
 * Holds a static cache of devices, device types, type styles and user authorities, plus the
 * currently selected device. DBSync uses LoginUser's token to refill the lists from the server,
 * builds the list of device groups, raises the tree refresh and then selects a device through
 * SelEquipID. SelEquipID reads the refreshed lists, so it only reflects the data from the most
 * recent DBSync. LoginUser must be set before DBSync or SyncEquipInfoNow runs.
 */
using JYAPIModel.Equip;
using JYAPIModel.msgAPI;
using JYDelegate;
using JYModel;
using JYProvider;
using JYProvider.apisvr;
using JYUtil.Helper;
using JYUtil.Methord;
using System;
using System.Collections.Generic;

namespace JYDBSync
{
    public static partial class CDBSync
    {
        //登录
        public static msgUser LoginUser = null;
        
        /// <summary>
        /// Each list is replaced wholesale by DBSync and queried with FindAll by the other lookup
        /// classes.
        /// </summary>
        public static List<sys_EquipInfoModel> m_equipinfos = new List<sys_EquipInfoModel>();
        public static List<sys_EquipTypeModel> m_equiptype = new List<sys_EquipTypeModel>();
        public static List<sys_EquipTypeStyleModel> m_equiptypestyle = new List<sys_EquipTypeStyleModel>();
        public static List<sys_UserAuthorityModel> m_UserAuthoritys = new List<sys_UserAuthorityModel>();
        /// <summary>
        /// Distinct device group names; DBSync adds to this list but never clears it, so groups
        /// from an earlier sync remain.
        /// </summary>
        public static List<string> m_SensorGroup = new List<string>();


        /// <summary>
        /// Selection state written only by SelEquipID; sel_equip_id keeps the requested ID even
        /// when no device matches.
        /// </summary>
        public static string sel_equip_id = "";
        public static string sel_equip_unid = "";
        public static string sel_equip_name = "";
        public static sys_EquipTypeModel sel_equiptype = null;
        public static sys_EquipInfoModel sel_InfoModel = null;
        public static sys_UserAuthorityModel sel_UserAuthority = null;

        public static string sel_scene = "";
        public static void DBSync()
        {
            //弄到权限同步
            List<sys_EquipTypeModel> tempequiptype = JYProvider.apisvr.CAPIRespone.GetObject<List<sys_EquipTypeModel>>(JYProvider.apisvr.apiequip.GetEquipType(LoginUser.usrtoken));
            // When the response yields null, the previous list is kept rather than cleared; the
            // same rule holds for each list below.
            if (tempequiptype != null)
                m_equiptype = tempequiptype;

            List<sys_EquipTypeStyleModel> tempequiptypestyle = JYProvider.apisvr.CAPIRespone.GetObject<List<sys_EquipTypeStyleModel>>(JYProvider.apisvr.apiequip.GetEquipTypeStyle(LoginUser.usrtoken));
            if (tempequiptypestyle != null)
                m_equiptypestyle = tempequiptypestyle;

            List<sys_EquipInfoModel> tempequipinfos = JYProvider.apisvr.CAPIRespone.GetObject<List<sys_EquipInfoModel>>(JYProvider.apisvr.apiequip.GetAllEquipByUser(LoginUser.usrtoken));
            if (tempequipinfos != null)
                m_equipinfos = tempequipinfos;

            List<sys_UserAuthorityModel> tempUserAuthoritys = JYProvider.apisvr.CAPIRespone.GetObject<List<sys_UserAuthorityModel>>(JYProvider.apisvr.apiequip.GetUserAuthority(LoginUser.usrtoken));
            if (tempUserAuthoritys != null)
                m_UserAuthoritys = tempUserAuthoritys;

            // Contains skips duplicates, so three devices in group A and one in group B give two
            // entries.
            foreach (sys_EquipInfoModel info in m_equipinfos)
            {
                if (!m_SensorGroup.Contains(info.fGroup))
                    m_SensorGroup.Add(info.fGroup);
            }

            // Orders groups by the pinyin of their names, so Chinese names sort by pronunciation
            // rather than by code point.
            m_SensorGroup.Sort(delegate (String a, String b) {
                return CPinYinHelper.GetPinYin(a).CompareTo(CPinYinHelper.GetPinYin(b));
            });


            // The tree refresh fires before the selection is updated, and ?. skips it when no
            // handler is attached.
            CSensorEvent.EquipTreeShowThread?.Invoke("");

            // With no devices the previous selection fields are left untouched.
            if (m_equipinfos.Count == 0)
                return;
            // An existing selection survives a re-sync and is looked up again in the new lists;
            // only the first sync picks the first device.
            if (sel_equip_id != "")
            {
                SelEquipID(sel_equip_id);
                return;
            }

            SelEquipID(m_equipinfos[0].fID);
        }

        /// <summary>
        /// If the ID matches no device, nothing stays selected: model and type are null, UNID and
        /// name empty.
        /// </summary>
        public static void SelEquipID(string fID)
        {
            sel_equip_id = fID;
            sel_InfoModel = null;
            sel_equip_unid = "";
            sel_equip_name = "";
            // The loop doesn't break, so if several devices share the ID the last one wins; the
            // same applies to the type and authority loops.
            foreach (sys_EquipInfoModel model in m_equipinfos)
            {
                if (model.fID == fID)
                {
                    sel_InfoModel = model;
                    sel_equip_unid = model.fUNID;
                    sel_equip_name = model.fName;
                }
            }
            sel_equiptype = null;
            foreach (sys_EquipTypeModel model in m_equiptype)
            {
                if (sel_InfoModel != null && model.fEquipType == sel_InfoModel.fEquipType)
                {
                    sel_equiptype = model;
                }
            }
            sel_UserAuthority = null;
            // The authority row is matched by device ID alone, not by user.
            foreach (sys_UserAuthorityModel model in m_UserAuthoritys)
            {
                if (model.fEquipID == fID)
                {
                    sel_UserAuthority = model;
                }
            }
        }
        /// <summary>
        /// Fetches current readings for all the user's devices on each call; the result is not
        /// cached.
        /// </summary>
        public static List<msg_EquipNowModel> SyncEquipInfoNow()
        {
            return JYProvider.apisvr.CAPIRespone.GetObject<List<msg_EquipNowModel>>(JYProvider.apisvr.apiopr.GetAllNowInfo(LoginUser.usrtoken));
        }
    }
}
