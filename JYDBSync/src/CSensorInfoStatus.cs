/*
 * Holds a sensor's previous status, which starts at -100.
 */
using JYDAL;
using JYModel;
using JYModel.Custom;
using JYModel.Sensor;
using JYModel.Station;
using JYUtil.Util;

namespace JYDBSync
{
    public class CSensorInfoStatus
    {
        public int prevstatus = -100;
    }
}
