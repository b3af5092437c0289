using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using JYDAL;
using JYDBUtility;
using JYModel;
using Xunit;

namespace JYTests.Data
{
    public class UserTests : DbTest
    {
        [Fact]
        public void NewDatabase_HasAdmin_UserAddEditDelete_DeletesUsersDevices()
        {
            sys_userServices dal = new sys_userServices();
            // A fresh database is created as db/jyems.db and seeded with a single admin/admin user
            // holding management authority.
            sys_userModel admin = dal.GetModels().Single();
            Assert.True(File.Exists(Path.Combine("db", "jyems.db")));
            Assert.Equal("admin", admin.fName);
            Assert.Equal("admin", admin.fPassword);
            Assert.True(admin.CheckAuthority(AuthAuthority.管理));

            Assert.Equal("OK", dal.AddModel(new sys_userModel { fID = "2", fName = "op", fPassword = "p", fDescription = "d" }));
            // The arguments are id, role, password and description.
            Assert.Equal("OK", dal.UpdateModel("2", 3, "p2", "d2"));
            sys_userModel op = dal.GetModels().Single(u => u.fID == "2");
            Assert.Equal(3, op.fRoleID);
            Assert.Equal("p2", op.fPassword);
            // fParam is filled on read even though the added user never set it.
            Assert.NotNull(op.fParam);
            Assert.True(op.CheckAuthority(AuthAuthority.DoOpr));
            Assert.False(op.CheckAuthority(AuthAuthority.编辑));

            using (CDBHelp h = new CDBHelp())
            {
                // Equipment rows are inserted directly. Deleting user 2 must remove only the rows
                // whose fUserID is '2'.
                h.InsertDataExec("equip_info", new[] { new CDbInParam(DbType.String, "E1", "fID"), new CDbInParam(DbType.String, "2", "fUserID") });
                h.InsertDataExec("equip_info", new[] { new CDbInParam(DbType.String, "E2", "fID"), new CDbInParam(DbType.String, "1", "fUserID") });
            }
            Assert.Equal("OK", dal.DeleteModel("2"));
            Assert.Equal(new[] { "1" }, dal.GetModels().Select(u => u.fID));
            Assert.Equal(0, Count("equip_info", "fUserID='2'"));
            Assert.Equal(1, Count("equip_info"));
        }

        [Fact]
        public void UpdateOfMissingUser_IsNotOK()
        {
            Assert.NotEqual("OK", new sys_userServices().UpdateModel("nobody", 1, "x", "y"));
        }

        [Fact]
        public void DuplicateUserId_ReportsError()
        {
            // A duplicate fID (the seeded admin's) comes back as a non-empty error string, not as
            // an exception.
            string res = new sys_userServices().AddModel(new sys_userModel { fID = "1", fName = "again" });
            Assert.NotEqual("OK", res);
            Assert.False(string.IsNullOrEmpty(res));
        }

        [Fact]
        public void Authority_ModifyUpdateGetClear()
        {
            using (CDBHelp h = new CDBHelp())
                foreach (string e in new[] { "E1", "E2" })
                    h.InsertDataExec("equip_info", new[] { new CDbInParam(DbType.String, e, "fID"), new CDbInParam(DbType.String, "U" + e, "fUNID") });
            sys_UserAuthorityServices dal = new sys_UserAuthorityServices();
            // GetModels takes raw where text, so the caller supplies the join conditions. fUNID
            // and fUserName come from the joined rows.
            const string join = "A.fUserID=B.fID AND A.fEquipID=C.fID";

            Assert.Equal("OK", dal.ModifyAuthority("E1", "1", 1, 1, 0, 0));
            // A second call for the same equipment and user overwrites the first. The result is
            // one row "E1_1" (equipment_user) with fOpr 0 and edit on.
            Assert.Equal("OK", dal.ModifyAuthority("E1", "1", 0, 1, 1, 0));
            Assert.Equal("OK", dal.UpdateAuthority(new List<sys_UserAuthorityModel>
            {
                new sys_UserAuthorityModel { fEquipID = "E2", fUserID = "1", fOpr = 1, fRead = 0, fEdit = 0, fDelete = 0 }
            }));
            List<sys_UserAuthorityModel> list = dal.GetModels(join + " ORDER BY A.fEquipID");
            Assert.Equal(2, list.Count);
            Assert.Equal("E1_1", list[0].fID);
            Assert.Equal("UE1", list[0].fUNID);
            Assert.Equal("admin", list[0].fUserName);
            Assert.Equal(0, list[0].fOpr);
            Assert.True(list[0].GetAuthority(JYUtil.Helper.AuthorityType.Edit));
            Assert.Equal(1, list[1].fRead);

            // all rights withdrawn: the row stays but is not listed
            dal.ModifyAuthority("E2", "1", 0, 0, 0, 0);
            Assert.Single(dal.GetModels(join));

            // ClearAuthority deletes only E1's row; E2's all-zero row stays in the table.
            dal.ClearAuthority("E1");
            Assert.Empty(dal.GetModels(join));
            Assert.Equal(1, Count("user_authority"));
        }
    }
}
