/*
 * Answers permission questions from the authority list cached by CDBSync. Edit, read, operate and
 * delete each need at least one row for that user and device whose matching flag is non-zero;
 * ownership comes from the device record's user ID. Results reflect the last DBSync, and an empty
 * cache denies everything.
 */
using JYModel;

namespace JYDBSync
{
    public class CDBUserEquip
    {
        public static bool CheckEditIDAuthority(string userID, string EquipID)
        {
            // Several matching rows are fine: one row with a non-zero edit flag is enough to grant
            // edit.
            var allCollection = CDBSync.m_UserAuthoritys.FindAll(t => t.fUserID == userID && t.fEquipID == EquipID && t.fEdit != 0);
            if (allCollection == null)
            { return false; }
            if (allCollection.Count > 0)
            { return true; }
            return false;
        }

        public static bool CheckReadIDAuthority(string userID, string EquipID)
        {
            var allCollection = CDBSync.m_UserAuthoritys.FindAll(t => t.fUserID == userID && t.fEquipID == EquipID && t.fRead != 0);
            if (allCollection == null)
            { return false; }
            if (allCollection.Count > 0)
            { return true; }
            return false;
        }

        public static bool CheckOprIDAuthority(string userID, string EquipID)
        {
            var allCollection = CDBSync.m_UserAuthoritys.FindAll(t => t.fUserID == userID && t.fEquipID == EquipID && t.fOpr != 0);
            if (allCollection == null)
            { return false; }
            if (allCollection.Count > 0)
            { return true; }
            return false;
        }

        public static bool CheckDeleteIDAuthority(string userID, string EquipID)
        {
            var allCollection = CDBSync.m_UserAuthoritys.FindAll(t => t.fUserID == userID && t.fEquipID == EquipID && t.fDelete != 0);
            if (allCollection == null)
            { return false; }
            if (allCollection.Count > 0)
            { return true; }
            return false;
        }

        public static bool CheckOwnIDAuthority(string userID, string EquipID)
        {
            // Ownership is false when the device is unknown or its ID appears on more than one
            // cached record, since GetEquipInfoModel then returns null.
            var m = CDBEquipInfo.GetEquipInfoModel(EquipID);
            if (m == null)
            { return false; }
            if (m.fUserID == userID)
            { return true; }
            return false;
        }
    }
}
