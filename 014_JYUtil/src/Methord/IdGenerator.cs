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
            // Only second and minute are compared, so a call exactly one hour later continues the
            // counter.
            if(prevtime.Second == DateTime.Now.Second)
            {
                if(prevtime.Minute==DateTime.Now.Minute)
                {
                    cnt++;
                    // The first repeat appends 1.
                    return prevtime.ToString("MMddHHmmss") + cnt.ToString();
                }
            }
            prevtime = DateTime.Now;
            cnt = 0;
            return prevtime.ToString("MMddHHmmss");

        }

    }
}
