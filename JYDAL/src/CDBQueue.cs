/*
 * Three kinds of records are buffered in static queues and written to the database in batches by a
 * single background thread. Any thread may call AddQueue, and each queue is locked only while a
 * record is enqueued or while the queue is drained. InitEvent starts SysTiming, which wakes every
 * 100 ms, drains each queue that is large enough or whose timer has run out into a reused list,
 * and passes that list to the matching service's batch insert. Close aborts the thread, and
 * records still queued are then not written.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using JYModel;

using System.Data.OleDb;
using System.Threading;
using System.Diagnostics;

namespace JYDAL
{
    public class CDBQueue
    {
        /// <summary>
        /// Assigned before Start in InitEvent, because SysTiming's loop condition reads this field.
        /// </summary>
        private static Thread thread;
        private static Queue<sys_EquipEventModel> EquipEventQueue = new Queue<sys_EquipEventModel>();
        private static Queue<sys_EquipHistoryModel> EquipHistoryQueue = new Queue<sys_EquipHistoryModel>();
        private static Queue<sys_EventInfoModel> EventInfoQueue = new Queue<sys_EventInfoModel>();
        private static List<sys_EquipEventModel> EquipEventList = new List<sys_EquipEventModel>();
        private static List<sys_EquipHistoryModel> EquipHistoryList = new List<sys_EquipHistoryModel>();
        private static List<sys_EventInfoModel> EventInfoList = new List<sys_EventInfoModel>();
        /// <summary>
        /// Time of the last flush for each queue: slot 0 is equipment events, 1 is event info, 3 is
        /// history; the loop reads no other slot.
        /// </summary>
        private static DateTime[] WriteTime = new DateTime[5];

        /// <summary>
        /// Only enqueues; the record reaches the database on a later flush by the background
        /// thread.
        /// </summary>
        public static void AddQueue(sys_EquipEventModel model)
        {
            lock (EquipEventQueue)
            {
                EquipEventQueue.Enqueue(model);
            }
        }
        public static void AddQueue(sys_EquipHistoryModel model)
        {

            lock (EquipHistoryQueue)
            {
                EquipHistoryQueue.Enqueue(model);
            }
        }
        public static void AddQueue(sys_EventInfoModel model)
        {

            lock (EventInfoQueue)
            {
                EventInfoQueue.Enqueue(model);
            }
        }
        /// <summary>
        /// After the abort, queued records stay in memory until InitEvent starts a new thread.
        /// </summary>
        public static void Close()
        {
            if (thread != null)
            {
                thread.Abort();
                thread = null;
            }
        }

        /// <summary>
        /// Call after CDB2Help's static connection settings are set, since every flush opens a
        /// CDB2Help; the background flag keeps this thread from holding the process open.
        /// </summary>
        public static void InitEvent()
        {
            thread = new Thread(SysTiming);
            //设置为后台
            thread.IsBackground = true;

            thread.Start();
        }
        public static void SysTiming()
        {
            Stopwatch watch = new Stopwatch();
            //初始化写入缓存队列为当前时间
            for (int i = 0; i < WriteTime.Length; i++)
            {
                // Starting every timer at now makes the first timed flush happen one full interval
                // after start, not at once.
                WriteTime[i] = DateTime.Now;
            }
            // IsAlive stays true while this code runs, so the loop ends only when the thread is
            // aborted.
            while (thread.IsAlive)
            {
                Thread.Sleep(100);

                watch.Reset();
                watch.Start();
                // Flush when more than 100 records are waiting or 60 s have passed; at 1 record/s
                // the timer fires first, after about 60 records. The unlocked Count only triggers
                // the flush, and the drain below is locked.
                if (EquipEventQueue.Count > 100 || WriteTime[0].AddSeconds(60.00) < DateTime.Now)
                {
                    WriteTime[0] = DateTime.Now;
                    if (EquipEventList == null)
                    {
                        EquipEventList = new List<sys_EquipEventModel>();
                    }
                    EquipEventList.Clear();
                    // Producers wait only while records are moved to the list; the database write
                    // happens after the lock is released.
                    lock (EquipEventQueue)
                    {
                        while (EquipEventQueue.Count != 0)
                        {
                            EquipEventList.Add(EquipEventQueue.Dequeue());
                        }
                    }
                    if (EquipEventList.Count > 0)
                    {
                        sys_EquipEventServices dal = new sys_EquipEventServices();
                        // The returned message is discarded, so rows from a failed batch are not
                        // put back in the queue.
                        dal.InsertDataExec(EquipEventList);
                    }
                    EquipEventList.Clear();
                }
                if (EventInfoQueue.Count > 100 || WriteTime[1].AddSeconds(60.00) < DateTime.Now)
                {
                    WriteTime[1] = DateTime.Now;

                    if (EventInfoList == null)
                    {
                        EventInfoList = new List<sys_EventInfoModel>();
                    }
                    EventInfoList.Clear();

                    lock (EventInfoQueue)
                    {
                        while (EventInfoQueue.Count != 0)
                        {
                            EventInfoList.Add(EventInfoQueue.Dequeue());
                        }
                    }
                    if (EventInfoList.Count > 0)
                    {
                        sys_EventInfoServices dal = new sys_EventInfoServices();
                        dal.InsertDataExec(EventInfoList);
                    }
                    EventInfoList.Clear();
                }
                // History runs on a tighter cycle: more than 1000 waiting or 10 s elapsed.
                if (EquipHistoryQueue.Count > 1000 || WriteTime[3].AddSeconds(10.00) < DateTime.Now)
                {
                    WriteTime[3] = DateTime.Now;

                    if (EquipHistoryList == null)
                    {
                        EquipHistoryList = new List<sys_EquipHistoryModel>();
                    }
                    EquipHistoryList.Clear();

                    lock (EquipHistoryQueue)
                    {
                        while (EquipHistoryQueue.Count != 0)
                        {
                            EquipHistoryList.Add(EquipHistoryQueue.Dequeue());
                        }
                    }
                    // While stopsavehis is nonzero, history is still drained and then dropped, so
                    // the queue does not grow while saving is off.
                    if (JYUtil.Sys.CSysConfig.stopsavehis == 0 && EquipHistoryList.Count > 0)
                    {
                        sys_EquipHistoryServices dal = new sys_EquipHistoryServices();
                        dal.InsertDataExec(EquipHistoryList);
                    }
                    EquipHistoryList.Clear();
                }
                watch.Stop();
                // Slot 3 of the shared timing array gets this pass's elapsed milliseconds,
                // including any database writes.
                JYUtil.Sys.CSysConfig.ThreadTime[3] = watch.ElapsedMilliseconds;
            }
        }
    }
}
