/*
 * Builds IDs from the current month, day and time to the second, plus a counter for repeated
 * calls.
 */
using System;

namespace JYUtil.Methord
{
    public  static class IdGenerator
    {
        static Random rand = new Random();
        public static int cnt = 0;
        public static DateTime prevtime = DateTime.Now;
        public static string Gen()
        {
            // A call within the same second as the previous one continues the counter.
            if(prevtime.Second == DateTime.Now.Second)
            {
                // Matching the minute as well stops a call exactly one minute later from
                // continuing the count. Repeats append 1, 2 and so on.
                if(prevtime.ToString("MMddHHmm") == DateTime.Now.ToString("MMddHHmm"))
                {
                    cnt++;
                    return prevtime.ToString("MMddHHmmss") + cnt.ToString();
                }
            }
            prevtime = DateTime.Now;
            cnt = 0;
            return prevtime.ToString("MMddHHmmss");

        }

    }
}
