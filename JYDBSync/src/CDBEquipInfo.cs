/*
 * Looks up a device record and then its type in the lists cached by CDBSync, returning a match
 * only when exactly one entry fits; no match or several matches give null.
 */
using JYModel;

namespace JYDBSync
{
    public class CDBEquipInfo
    {

        //通过ID==自己获得InfoModel
        public static sys_EquipInfoModel GetEquipInfoModel(string fid)
        {
            var allCollection = CDBSync.m_equipinfos.FindAll(model => model.fID == fid);
            if (allCollection == null)
            { return null; }
            if (allCollection.Count != 1)
            { return null; }
            return allCollection[0];
        }
        //通过ID==去确定类型
        public static sys_EquipTypeModel GetEquipTypeModel(string fid)
        {
            var m = GetEquipInfoModel(fid);
            if (m == null)
            { return null; }
            // Matches on the device's type code, so a device whose type is missing from or
            // duplicated in the cached type list yields null too.
            var allCollection = CDBSync.m_equiptype.FindAll(model => { return model.fEquipType == m.fEquipType; });
            if (allCollection == null)
            { return null; }
            if (allCollection.Count != 1)
            { return null; }
            return allCollection[0];
        }
    }
}
