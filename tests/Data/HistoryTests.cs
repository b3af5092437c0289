using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using JYDAL;
using JYModel;
using Xunit;

namespace JYTests.Data
{
    public class HistoryTests : DbTest
    {
        /// <summary>
        /// A fixed start time keeps the time-range queries exact.
        /// </summary>
        static readonly DateTime T0 = new DateTime(2024, 5, 1, 8, 0, 0);
        const string F = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 60 rows one second apart; DI channel 1 goes on from row 30, regai3 = row number
        /// </summary>
        static void InsertRows()
        {
            List<sys_EquipHistoryModel> rows = new List<sys_EquipHistoryModel>();
            for (int i = 0; i < 60; i++)
            {
                sys_EquipNowModel now = new sys_EquipNowModel { SN = "SN01", ip = "TCP_192.168.3.15:5000" };
                now.AITime = now.DITime = now.DOTime = T0.AddSeconds(i);
                // Index 2 is the column named regai3 and regdi[0] is regdi1. Row i stores i, so
                // regai3 at row 59 is 59.
                now.regai[2] = i;
                now.regdi[0] = i >= 30 ? 1 : 0;
                now.regdo[1] = 4;
                sys_EquipHistoryModel h = new sys_EquipHistoryModel();
                h.Copy(now);
                rows.Add(h);
            }
            Assert.Equal("OK", new sys_EquipHistoryServices().InsertDataExec(rows));
        }

        [Fact]
        public void Queue_FlushesEventsHistoryAndInfo_EventsQueryBySn()
        {
            // Starts a minute back so events stamped by the queue fall inside the range.
            DateTime begin = DateTime.Now.AddMinutes(-1);
            CDBQueue.InitEvent();
            try
            {
                for (int i = 0; i < 101; i++)
                {
                    CDBQueue.AddQueue(new sys_EquipEventModel("Equip_U1", "注册", "设备U1离线" + i, DateTime.Now, ""));
                    CDBQueue.AddQueue(new sys_EventInfoModel { EventLevel = "1", EventInfo = "i" + i, EventTime = DateTime.Now.ToString(F) });
                }
                sys_EquipNowModel now = new sys_EquipNowModel { SN = "U1" };
                for (int i = 0; i < 1001; i++)
                {
                    sys_EquipHistoryModel h = new sys_EquipHistoryModel();
                    h.Copy(now);
                    CDBQueue.AddQueue(h);
                }
                Stopwatch sw = Stopwatch.StartNew();
                // The queue writes in the background; this polls for up to 8 s until all rows
                // land.
                while ((Count2("equip_event") < 101 || Count2("info_event") < 101 || Count2("equip_history") < 1001) && sw.ElapsedMilliseconds < 8000)
                    Thread.Sleep(100);
            }
            finally
            {
                // Close runs in finally so the queue thread stops even when an assert fails.
                CDBQueue.Close();
            }
            Assert.Equal(1001, Count2("equip_history", "SN='U1'"));
            Assert.Equal(101, Count2("info_event"));
            // Events are created with "Equip_U1" but queried by "U1", and the test expects these
            // to match.
            List<sys_EquipEventModel> events = new sys_EquipEventServices().GetAllInfos("U1", begin.ToString(F), DateTime.Now.AddMinutes(1).ToString(F));
            Assert.Equal(101, events.Count);
            Assert.Equal("注册", events[0].EventType);
            Assert.Empty(new sys_EquipEventServices().GetAllInfos("U2", begin.ToString(F), DateTime.Now.ToString(F)));
        }

        [Fact]
        public void SingleEventInsert_And_EmptyHistory()
        {
            Assert.Equal("OK", new sys_EquipEventServices().InsertDataExec(new sys_EquipEventModel("Equip_U9", "异常", "x", T0, "r")));
            // Equal start and end times still return the row at T0, so both bounds are inclusive.
            Assert.Single(new sys_EquipEventServices().GetAllInfos("U9", T0.ToString(F), T0.ToString(F)));
            Assert.Empty(new sys_EquipHistoryServices().GetAllInfos("U9", T0.ToString(F), T0.AddDays(1).ToString(F), 0, 100));
        }

        [Fact]
        public void EventBatches_FromTwoThreadsAtOnce_EachWrittenOnce()
        {
            // The history database must start empty for the counts below to mean anything.
            Assert.Equal(0, Count2("equip_event"));
            List<sys_EquipEventModel> a = Enumerable.Range(0, 5).Select(i => new sys_EquipEventModel("A", "注册", "a" + i, T0, "")).ToList();
            List<sys_EquipEventModel> b = Enumerable.Range(0, 3).Select(i => new sys_EquipEventModel("B", "注册", "b" + i, T0, "")).ToList();
            string ra = null, rb = null;
            // 另一连接占住写锁，让两批都在写库前等待
            using (DbConnection lk = DbProviderFactories.GetFactory("Mono.Data.Sqlite").CreateConnection())
            {
                lk.ConnectionString = "Data Source=" + Path.Combine(Dir, "db", "jyemshistory.db");
                lk.Open();
                DbCommand cmd = lk.CreateCommand();
                // BEGIN IMMEDIATE holds the write lock. The 500 ms sleeps let both threads reach
                // their write before COMMIT releases it; each batch must then be written once and
                // return "OK".
                cmd.CommandText = "BEGIN IMMEDIATE";
                cmd.ExecuteNonQuery();
                Thread ta = new Thread(() => ra = new sys_EquipEventServices().InsertDataExec(a));
                ta.Start();
                Thread.Sleep(500);
                Thread tb = new Thread(() => rb = new sys_EquipEventServices().InsertDataExec(b));
                tb.Start();
                Thread.Sleep(500);
                cmd.CommandText = "COMMIT";
                cmd.ExecuteNonQuery();
                ta.Join();
                tb.Join();
            }
            Assert.Equal("OK", ra);
            Assert.Equal("OK", rb);
            Assert.Equal(5, Count2("equip_event", "SN='A'"));
            Assert.Equal(3, Count2("equip_event", "SN='B'"));
        }

        [Fact]
        public void BatchInserts_DatabaseCannotOpen_ReturnError()
        {
            // A file named db blocks the database folder. Both batch inserts must return a
            // non-empty error rather than "OK".
            File.WriteAllText("db", "");   // db 是文件，库目录建不起来
            sys_EquipHistoryModel h = new sys_EquipHistoryModel();
            h.Copy(new sys_EquipNowModel { SN = "U1" });
            string re = new sys_EquipHistoryServices().InsertDataExec(new List<sys_EquipHistoryModel> { h });
            Assert.False(string.IsNullOrEmpty(re));
            Assert.NotEqual("OK", re);
            re = new sys_EquipEventServices().InsertDataExec(new List<sys_EquipEventModel> { new sys_EquipEventModel("Equip_U1", "注册", "x", T0, "") });
            Assert.False(string.IsNullOrEmpty(re));
            Assert.NotEqual("OK", re);
        }

        [Fact]
        public void HistoryTable_BySnOrIp_AndTimeColumn()
        {
            InsertRows();
            sys_EquipHistoryServices dal = new sys_EquipHistoryServices();
            // Seconds 10 to 19 inclusive give 10 rows.
            DataTable bySn = dal.GetHistoryDataTabel("regdi1 as reg,DITime as time", "SN01", false, T0.AddSeconds(10), T0.AddSeconds(19));
            Assert.Equal(10, bySn.Rows.Count);
            DataTable byIp = dal.GetHistoryDataTabel("regai3 as reg,AITime as time", "192.168.3.15", false, T0, T0.AddSeconds(59));
            Assert.Equal(60, byIp.Rows.Count);
            Assert.Equal(59.0, Convert.ToDouble(byIp.Rows[59]["reg"]));
            Assert.Equal(0, dal.GetHistoryDataTabel("regai3 as reg", "192.168.3.16", false, T0, T0.AddSeconds(59)).Rows.Count);

            List<sys_EquipHistoryModel> all = dal.GetAllInfos("SN01", T0.ToString(F), T0.AddSeconds(59).ToString(F), 0, 100);
            Assert.Equal(60, all.Count);
            Assert.Equal(4, all[5].regdo[1]);
            Assert.Equal(5.0, all[5].regai[2]);
            Assert.Equal(T0.AddSeconds(5), all[5].AITime);
            Assert.Equal("TCP_192.168.3.15:5000", all[5].ip);
        }

        [Fact]
        public void SelectInfos_PicksChannels_AndThins()
        {
            InsertRows();
            sys_EquipHistoryServices dal = new sys_EquipHistoryServices();
            // In the channel list "3,0,0,0", reg[0] is regai3 and a 0 entry yields 0.
            List<sys_EquipSelectInfoModel> few = dal.SelectInfos("SN01", "3,0,0,0", T0.ToString(F), T0.AddSeconds(9).ToString(F), 0, 100);
            Assert.Equal(10, few.Count);
            Assert.Equal(7.0, few[7].reg[0]);
            Assert.Equal(0.0, few[7].reg[1]);

            // Asking for 6 of 60 rows thins the result to 6–8 rows and keeps the first row.
            List<sys_EquipSelectInfoModel> thin = dal.SelectInfos("SN01", "3", T0.ToString(F), T0.AddSeconds(59).ToString(F), 0, 6);
            Assert.InRange(thin.Count, 6, 8);
            Assert.Equal(T0.ToString(F), thin[0].Time);
        }

        [Fact]
        public void SelectDIDOInfos_KeepsStateChangeWhenThinning()
        {
            InsertRows();
            // Thinning must keep the row at +30 s where DI 1 turns on, and the last row must show
            // it still on.
            List<sys_EquipSelectInfoModel> rows = new sys_EquipHistoryServices().SelectDIDOInfos("SN01", "1", "", T0.ToString(F), T0.AddSeconds(59).ToString(F), 0, 6);
            Assert.InRange(rows.Count, 6, 9);
            Assert.Contains(rows, r => r.Time == T0.AddSeconds(30).ToString(F));
            Assert.Equal(1, rows.Last().regdi[0]);
        }
    }
}
