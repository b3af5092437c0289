/*
 * Issues short-lived verification codes: SetVerifyCode takes a code from CommonHelper.RndNum(6),
 * caches the type and target under a key built from prefix, type and code, and returns the code.
 * GetVerifyCode rebuilds the same key from the type and a submitted code to fetch the entry.
 */
using JYCache;
using JYUtil.Helper;
using System;
using System.Collections.Generic;

namespace JYAPIModel.VerifyCode
{
    public class CVerifyCode
    {
        public static Cache userCache = new Cache();
        public static string prev = "VerifyCode_";

        public static CVerifyModel GetVerifyCode(string infotype, string infocrc)
        {
            // Example: type "sms" and code "123456" give "VerifyCode__sms_123456"; the doubled
            // underscore must match the format in SetVerifyCode.
            string usrKey = string.Format("{0}_{1}_{2}", prev, infotype, infocrc);
            return userCache.GetCache<CVerifyModel>(usrKey);
        }

        public static string SetVerifyCode(string infotype, string info, double validMinutes = 10)
        {
            string crc = GetCacheKey(prev + infotype + info);
            userCache.WriteCache(new CVerifyModel(infotype, info), string.Format("{0}_{1}_{2}", prev, infotype, crc), DateTime.Now.AddMinutes(validMinutes));
            return crc;
        }

        public static string GetCacheKey(string info)
        {
            return CommonHelper.RndNum(6);
        }
    }
    #region 验证码属性
    /// <summary>
    /// Counters start at 0, info slots at "", and the verify dictionary starts empty.
    /// </summary>
    public class CVerifyModel
    {
        public string ftype; //电话 信息
        public string finfo; //电话 信息
        public int cnt1 = 0;
        public int cnt2 = 0;
        public int cnt3 = 0;
        public int cnt4 = 0;
        public string info1 = "";
        public string info2 = "";
        public string info3 = "";
        //验证信息
        public Dictionary<string, string> dicVerifyinfo = new Dictionary<string, string>();
        public CVerifyModel(string ftype, string finfo)
        {
            this.ftype = ftype;
            this.finfo = finfo;
        }
    }
    #endregion
}
