/*
 * Holds one timestamped reading. It is set through the two-argument constructor or later through
 * Update, which overwrites both time and value together, so the pair always changes as one.
 */
using System;

namespace JYModel.Custom
{
    public class CSensorHistory
    {
        public CSensorHistory()
        {

        }

        public CSensorHistory(DateTime dtime, double val)
        {
            time = dtime;
            value = val;
        }

        public void Update(DateTime dtime, double val)
        {
            time = dtime;
            value = val;
        }

        /// <summary>
        ///     历史记录时间
        /// </summary>
        public DateTime time;
        /// <summary>
        ///     历史记录值
        /// </summary>
        public double value;
    }
}
