/*
 * Issues login tokens and maps them back to user IDs through a static in-memory cache. A static
 * map from login type plus user ID to token keeps one current token per pair. SetUserToken evicts
 * the pair's previous token, caches a new entry with an expiry and records the new token in the
 * map. SaveCashInfo writes that map as JSON into an XML config file, and LoadCashInfo reads it
 * back and re-creates one cache entry per stored token.
 */
using JYCache;
using JYUtil.Security;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace JYAPIModel.User
{
    public class CUserToken
    {
        public static string xmluri = "Config/JY_SystemCash.xml";
        public static JYUtil.Config.CXMLConfig Config_SystemCash = new JYUtil.Config.CXMLConfig(xmluri, "SystemCash");

        public static Cache userCache = new Cache();
        public static string prev = "UserToken_";
        #region token缓存
        public static Dictionary<string, string> usrCash=new Dictionary<string, string>();
      
        /// <summary>
        /// Returns an empty string, not null, when the cache holds no entry for the token.
        /// </summary>
        public static string GetUserIDByToken(string userToken)
        {
            var fcache = userCache.GetCache<CUserCache>(userToken);
            if (fcache == null)
                return "";
            return fcache.usrID;
        }
       
        public static CUserCache GetUserByToken(string userToken)
        {
            return userCache.GetCache<CUserCache>(userToken);
        }     

        /// <summary>
        /// The default validity of 43200 minutes is 30 days. Example: logintype "app" and userID
        /// "42" give the map key "app_42" and a token of "UserToken_" followed by 32 hex
        /// characters.
        /// </summary>
        public static string SetUserToken( string logintype, string userID, double validMinutes = 43200)
        {
            string usrKey = logintype + "_" + userID;
            // Evicting the old token first means a new login invalidates the previous token for
            // the same login type and user.
            if (usrCash.ContainsKey(usrKey))
            {
                //清除前缓存
                userCache.RemoveCache(usrCash[usrKey]);
            }
            string token = prev + GetCacheKey(usrKey);
            userCache.WriteCache(new CUserCache(userID), token, DateTime.Now.AddMinutes(validMinutes));
            if (!usrCash.ContainsKey(usrKey))
                usrCash.Add(usrKey, token);
            else
                usrCash[usrKey] = token;
            return token;
        }


        public static string GetCacheKey(string fid)
        {
            byte[] buf = new byte[16];
            using (var rng = new RNGCryptoServiceProvider())
                rng.GetBytes(buf);
            // BitConverter yields "0A-1B-..."; dropping the dashes and lowercasing leaves 32
            // characters.
            return BitConverter.ToString(buf).Replace("-", "").ToLower();
        }


        #endregion
        public static void SaveCashInfo()
        {
            
            Config_SystemCash.setParam("Cach", JsonConvert.SerializeObject(usrCash));
            JYUtil.Log.CLogQueue.AddLog("Save UserCash"+ usrCash.Count.ToString(), JYUtil.Log.LogType.Info);
        }

        public static void LoadCashInfo()
        {
            try
            {
                // If the file check fails, saving first writes the file so the read below finds
                // the Cach entry.
                if (!JYUtil.Config.CXMLParam.CheckFile(AppDomain.CurrentDomain.BaseDirectory + CUserToken.xmluri))
                    SaveCashInfo();
                Dictionary<string, string> dicpar = Config_SystemCash.getParams(null);
                CUserToken.usrCash = JsonConvert.DeserializeObject<Dictionary<string, string>>(dicpar["Cach"]);
                // Splitting at the first '_' recovers the user ID, e.g. key "app_42" gives "42".
                foreach (var ftoken in CUserToken.usrCash.Keys)
                {
                    // The map key is logintype_userID; restored entries get a one-year expiry
                    // regardless of the original validity.
                    CUserToken.userCache.WriteCache(new CUserCache(ftoken.Substring(ftoken.IndexOf('_') + 1)), CUserToken.usrCash[ftoken], DateTime.Now.AddYears(1));
                }
                JYUtil.Log.CLogQueue.AddLog("Load UserCash" + CUserToken.usrCash.Count.ToString(), JYUtil.Log.LogType.Info);
            }
            catch (Exception ex)
            {
                // Failures are only logged, so startup goes on with whatever map state was
                // reached.
                JYUtil.Log.CLogQueue.AddLog(ex.Message, JYUtil.Log.LogType.Error);
            }
        }
    }
}
