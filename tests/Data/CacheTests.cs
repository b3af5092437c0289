using System;
using System.Threading;
using JYAPIModel.User;
using JYAPIModel.VerifyCode;
using Xunit;

namespace JYTests.Data
{
    public class CacheTests
    {
        [Fact]
        public void UserToken_NewTokenReplacesOld_RestoredAfterReload()
        {
            // A second token for the same client and user replaces the first; the old token then
            // maps to "".
            string old = CUserToken.SetUserToken("PC", "7");
            string token = CUserToken.SetUserToken("PC", "7");
            Assert.NotEqual(old, token);
            Assert.Equal("", CUserToken.GetUserIDByToken(old));
            Assert.Equal("7", CUserToken.GetUserIDByToken(token));

            CUserToken.SaveCashInfo();
            // The token is dropped from memory only. LoadCashInfo must bring it back from what
            // SaveCashInfo stored.
            CUserToken.userCache.RemoveCache(token);
            Assert.Null(CUserToken.GetUserByToken(token));
            CUserToken.LoadCashInfo();
            Assert.Equal("7", CUserToken.GetUserIDByToken(token));
        }

        [Fact]
        public void VerifyCode_SetGet_Expires()
        {
            string code = CVerifyCode.SetVerifyCode("phone", "13800000000");
            Assert.Equal(6, code.Length);
            Assert.Equal("13800000000", CVerifyCode.GetVerifyCode("phone", code).finfo);
            // A code is bound to its type, so the same code under "mail" is not found.
            Assert.Null(CVerifyCode.GetVerifyCode("mail", code));

            string shortcode = CVerifyCode.SetVerifyCode("mail", "a@b.c", 0.01);
            // The 1.5 s sleep must outlast the short lifetime given above.
            Thread.Sleep(1500);
            Assert.Null(CVerifyCode.GetVerifyCode("mail", shortcode));
        }
    }
}
