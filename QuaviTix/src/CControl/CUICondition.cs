/*
 * Filters the logged-in user's equipment by a permission keyword and fills DotNetBar combo boxes
 * with the results. CheckIsValidAuthority maps the keyword to the matching CDBUserEquip check for
 * the current user's id. The equipment-list filler and the counter both walk CDBSync.m_equipinfos
 * through that check. A separate filler loads one device's register names for a given register
 * type.
 */
using System.Data;
using DevComponents.DotNetBar.Controls;
using JYDBSync;

namespace QuaviTix.CControl
{
    public class CUICondition
    {
        /// <summary>
        /// Any keyword other than the five listed returns false, so a misspelled permission
        /// excludes every device.
        /// </summary>
        public static bool CheckIsValidAuthority(string fEquipID,string Authority)
        {
            string userid = CDBSync.LoginUser.usrid;
            switch (Authority)
            {
                case("own"):
                    return CDBUserEquip.CheckOwnIDAuthority(userid, fEquipID);
                case("del"):
                    return CDBUserEquip.CheckDeleteIDAuthority(userid, fEquipID);
                case ("edit"):
                    return CDBUserEquip.CheckEditIDAuthority(userid, fEquipID);
                case ("opr"):
                    return CDBUserEquip.CheckOprIDAuthority(userid, fEquipID);
                case ("read"):
                    return CDBUserEquip.CheckReadIDAuthority(userid, fEquipID);
                default:
                    return false;
            }

        }
        public static void ComboBoxExAppend_EquipOpr(ComboBoxEx cbx, string Authority)
        {
            // With no logged-in user, the combo box keeps whatever data source it already had.
            if (CDBSync.LoginUser == null) return;

            string userid = CDBSync.LoginUser.usrid;

            DataTable dt = new DataTable();
            dt.Columns.Add("fEquipID");
            dt.Columns.Add("fName");
            dt.Columns.Add("fUNID");

            foreach (var info in CDBSync.m_equipinfos)
            {
                if (CheckIsValidAuthority(info.fID, Authority))
                {
                    DataRow dr = dt.NewRow();
                    dr["fEquipID"] = info.fID;
                    dr["fName"] = info.fName;
                    dr["fUNID"] = info.fUNID;
                    dt.Rows.Add(dr);
                }
            }

            dt.Columns["fEquipID"].ColumnMapping = MappingType.Hidden;
            dt.Columns["fUNID"].ColumnMapping = MappingType.Hidden;

            // Only fName is displayed; the selected value is the device's fEquipID through
            // ValueMember.
            cbx.DataSource = dt;
            cbx.DisplayMember = "fName";
            cbx.ValueMember = "fEquipID";
        }


        /// <summary>
        /// Uses the same per-device check as ComboBoxExAppend_EquipOpr, so for the same keyword and
        /// user the count equals the number of rows that method adds.
        /// </summary>
        public static int GetOwnEquipNum(string Authority)
        {
            int num = 0;
            foreach (var info in CDBSync.m_equipinfos)
            {
                if (CheckIsValidAuthority(info.fID, Authority))
                {
                    num++;
                }
            }
            return num;
        }

        public static void ComboBoxExAppend_EquipIO(ComboBoxEx cbx, string EquipID, string regtype,int io)
        {
            // Items are cleared before the lookup, so an unknown EquipID leaves the box empty.
            cbx.Items.Clear();
            var model = CDBEquipInfo.GetEquipInfoModel(EquipID);
            if (model == null) return;
            string[] names = null;
            switch (regtype)
            {
                case "di":
                    names = model.fDIName;
                    break;
                case "do":
                    names = model.fDOName;
                    break;
                case "ai":
                    // Units are appended only when both arrays have equal length, e.g. name "Temp"
                    // with unit "C" becomes "Temp(C)"; otherwise the bare names are used.
                    if (model.fAIName.Length == model.fAIUNIT.Length)
                    {
                        int len = model.fAIName.Length;
                        string[] newnames = new string[len];
                        for (int i = 0; i < len; i++)
                            newnames[i] = string.Format("{0}({1})", model.fAIName[i], model.fAIUNIT[i]);
                        names = newnames;
                    }
                    else
                        names = model.fAIName;
                    break;
                // Any other register type leaves names null, and it is passed on unchanged.
                default:
                    break;
            }

            CUIBasicFunc.ComboBoxExAppend(cbx, io, names);

        }
    }
}
