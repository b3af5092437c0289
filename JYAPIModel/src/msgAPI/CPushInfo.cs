/*
 * Carries one push notification: target aliases, title, body, device id, a sleep flag and an alarm
 * type defaulting to 0, stamped with local creation time by the constructor.
 */
using System;

namespace JYAPIModel.msgAPI
{
    public class CPushInfo
    {
        public int alarmtype = 0;
        public string[] alias;
        public string title;
        public string info;
        public string equipid;
        public Boolean isSleep;
        public DateTime pushtime;//推送时间

        public CPushInfo(string[] _alias, string _title, string _info, string _equipid,Boolean _isSleep ,int _type = 0)
        {
            alias = _alias;
            title = _title;
            info = _info;
            equipid = _equipid;
            pushtime = DateTime.Now;
            alarmtype = _type;
            isSleep = _isSleep;
        }
    }
}
