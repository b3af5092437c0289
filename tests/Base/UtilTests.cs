using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using JYUtil;
using JYUtil.Log;
using JYUtil.Methord;
using JYUtil.Security;
using JYUtil.Sys;
using Xunit;

namespace JYTests.Base
{
    /// <summary>
    /// Each test runs in its own temporary directory; config files and logs go there or under a
    /// unique folder.
    /// </summary>
    public class UtilTests : TempDirTest
    {
        class CfgModel { public int Port = 8001; public string Host = "127.0.0.1"; }

        [Fact]
        public void SysConfig_DefaultsWhenMissing_ThenRoundTrip()
        {
            // A unique relative folder under the base directory guarantees the file is missing at
            // first; the folder is deleted in finally.
            string rel = "jytest_" + Guid.NewGuid().ToString("N") + "/JY_SystemParam.xml";
            string old = CSysConfig.FileName;
            CSysConfig.FileName = rel;
            try
            {
                // These values are set before Init, so the asserts show that a missing file keeps
                // the current values.
                CSysConfig.DbProvider = -1;
                CSysConfig.EquipServerPort = 8001;
                CSysConfig.Init();
                Assert.Equal(-1, CSysConfig.DbProvider);
                Assert.Equal(8001, CSysConfig.EquipServerPort);

                CSysConfig.DbProvider = 1;
                CSysConfig.DbConnStr = @"Data Source= .\db\jyems.db";
                CSysConfig.EquipServerPort = 9100;
                CSysConfig.ShowAlarm = false;
                CSysConfig.Config_SystemParam_Write();
                LoginUser.SensorMode = "Draw";
                LoginUser.Config_SystemParam_Write();

                // The values are cleared before reading back, so the asserts prove they come from
                // the file.
                CSysConfig.DbProvider = -1; CSysConfig.DbConnStr = ""; CSysConfig.EquipServerPort = 0; CSysConfig.ShowAlarm = true;
                LoginUser.SensorMode = "";
                CSysConfig.Init();
                LoginUser.Init();
                Assert.Equal(1, CSysConfig.DbProvider);
                Assert.Equal(@"Data Source= .\db\jyems.db", CSysConfig.DbConnStr);
                Assert.Equal(9100, CSysConfig.EquipServerPort);
                Assert.False(CSysConfig.ShowAlarm);
                Assert.Equal("Draw", LoginUser.SensorMode);
                // RegFlag is expected to read back as 0.
                Assert.Equal(0, LoginUser.RegFlag);

                // 手工改坏的文件（值中未转义的 &）：保存失败，文件原样保留
                string path = AppDomain.CurrentDomain.BaseDirectory + rel;
                // An unescaped & makes the XML invalid. The next write must fail and leave the
                // file byte for byte as it was.
                string text = File.ReadAllText(path).Replace("</APIUrl>", "?a=1&b=2</APIUrl>");
                File.WriteAllText(path, text);
                LoginUser.Config_SystemParam_Write();
                Assert.Equal(text, File.ReadAllText(path));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory + rel), true);
                CSysConfig.FileName = old;
                // Restores the static values this test changed.
                CSysConfig.EquipServerPort = 8001;
                CSysConfig.ShowAlarm = true;
            }
        }

        [Fact]
        public void CfgHelper_Get_WritesDefaults_ThenReadsFile()
        {
            CfgModel m = CfgHelper.Get("test", new CfgModel());
            Assert.Equal(8001, m.Port);
            // The path is relative to the current directory. Get with no file writes the default
            // object out.
            Assert.True(File.Exists("Config/test.json"));
            CfgHelper.Set("test", new CfgModel { Port = 9 });
            Assert.Equal(9, CfgHelper.Get("test", new CfgModel()).Port);
        }

        [Fact]
        public void LogQueue_WritesQueuedLineToDailyFile()
        {
            string old = CLogQueue.LogDir;
            CLogQueue.LogDir = Path.Combine(Dir, "Log");
            try
            {
                CLogQueue.InitEvent();
                string mark = Guid.NewGuid().ToString("N");
                CLogQueue.AddLog(mark, LogType.报警日志, "alarm");
                string file = Path.Combine(CLogQueue.LogDir, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                // The log is written by a background queue; this polls up to 50 × 100 ms = 5 s for
                // the line to appear.
                for (int i = 0; i < 50 && !(File.Exists(file) && File.ReadAllText(file).Contains(mark)); i++) Thread.Sleep(100);
                Assert.Contains(mark, File.ReadAllText(file));
                Assert.Contains("报警日志", File.ReadAllText(file));
            }
            finally { CLogQueue.LogDir = old; }
        }

        [Fact]
        public void DES_RoundTrip_HidesText()
        {
            string text = "{\"fAlarmH\":30.5,\"fName\":\"温度\"}";
            string enc = CDESEncrypt.Encrypt(text);
            // The plaintext field name must not survive in the ciphertext.
            Assert.DoesNotContain("fAlarmH", enc);
            Assert.Equal(text, CDESEncrypt.Decrypt(enc));
        }

        [Fact]
        public void PinYin_OrdersChineseNames()
        {
            Assert.Equal("zs", Str.PinYin("张三"));
            Assert.Equal("ls", Str.PinYin("李四"));
            var names = new List<string> { "张三", "王五", "李四", "安装" };
            // Sorts by initials: az, ls, ww, zs.
            names.Sort((a, b) => Str.PinYin(a).CompareTo(Str.PinYin(b)));
            Assert.Equal(new[] { "安装", "李四", "王五", "张三" }, names);
        }
    }
}
