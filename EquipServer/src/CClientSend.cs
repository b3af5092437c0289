namespace EquipServer
{
    /// <summary>
    /// 界面对选中设备的DO操作：io 为0起的通道号，时间单位0.1秒，交给 CEquipServer.AddOprParam
    /// </summary>
    public static class CClientSend
    {
        static string Send(string unid, string oprtype, string oprinfo)
        {
            return CEquipServer.AddOprParam(unid, oprtype, unid, oprinfo, 10000);
        }
        public static string DO_Dir(string unid, int io)
        {
            return CEquipServer.GetDOValue(unid, 0, io) == 0 ? DO_Open(unid, io) : DO_Close(unid, io);
        }
        public static string DO_Open(string unid, int io)
        {
            return Send(unid, "OPEN", (io + 1).ToString());
        }
        public static string DO_Close(string unid, int io)
        {
            return Send(unid, "CLOSE", (io + 1).ToString());
        }
        public static string DO_OPENONE(string unid, int io, int time)
        {
            return Send(unid, "OPENONE", string.Format("{0}_{1}", io + 1, time));
        }
        public static string DO_CLOSEONE(string unid, int io, int time)
        {
            return Send(unid, "CLOSEONE", string.Format("{0}_{1}", io + 1, time));
        }
        public static string DO_OPRMORE(string unid, int io, int cnt, int ontime, int offtime)
        {
            return Send(unid, "OPRMORE", string.Format("{0}_{1}_{2}_{3}", io + 1, cnt, ontime, offtime));
        }
        public static string DO_AOPEN(string unid)
        {
            return Send(unid, "AOPEN", "");
        }
        public static string DO_ACLOSE(string unid)
        {
            return Send(unid, "ACLOSE", "");
        }
    }
}
