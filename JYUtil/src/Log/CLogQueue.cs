using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;

namespace JYUtil.Log
{
    /// <summary>
    /// 日志队列：AddLog 入队，后台线程写入工作目录下 Log\yyyy-MM-dd.log
    /// </summary>
    public static class CLogQueue
    {
        static readonly ConcurrentQueue<string> m_queue = new ConcurrentQueue<string>();
        static Thread m_thread;
        /// <summary>
        /// This is resolved from the current working directory, not the program directory used for
        /// Sound and Config.
        /// </summary>
        public static string LogDir = Path.Combine(Directory.GetCurrentDirectory(), "Log");

        public static void InitEvent()
        {
            // Only the first call starts the writer thread.
            if (m_thread != null) return;
            m_thread = new Thread(DealLog) { IsBackground = true, Name = "CLogQueue" };
            m_thread.Start();
        }

        public static void AddLog(string info, LogType type)
        {
            // The timestamp is taken when the line is queued, not when it is written.
            m_queue.Enqueue(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, type, info));
        }

        public static void AddLog(string info, LogType type, string infotype)
        {
            m_queue.Enqueue(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] [{2}] {3}", DateTime.Now, type, infotype, info));
        }

        static void DealLog()
        {
            while (true)
            {
                try
                {
                    // When the queue is empty, the thread polls every 100 ms.
                    if (m_queue.IsEmpty) { Thread.Sleep(100); continue; }
                    Directory.CreateDirectory(LogDir);
                    // The file is chosen by the write time and opened for appending, so lines
                    // queued just before midnight can land in the next day's file.
                    using (StreamWriter sw = new StreamWriter(Path.Combine(LogDir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"), true))
                    {
                        string line;
                        while (m_queue.TryDequeue(out line)) sw.WriteLine(line);
                    }
                }
                catch (Exception)
                {
                    // After an IO error it waits 1 s, and lines still queued are written on the
                    // next pass.
                    Thread.Sleep(1000);
                }
            }
        }
    }
}
