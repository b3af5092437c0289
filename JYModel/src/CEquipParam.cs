namespace JYModel
{
    /// <summary>
    /// 传感器附加参数，以 DES 加密的 JSON 存于 sensor_info.fParam
    /// </summary>
    public class CEquipParam
    {
        public CEquipBasicParam basicParam = new CEquipBasicParam();
    }

    /// <summary>
    /// 显示方式（DO1/DI1/AI1…）、画面位置、自动控制开关与网络类型
    /// </summary>
    public class CEquipBasicParam
    {
        public string showMode = "";
        public bool EnableLogicOpr = false;
        public bool EnableTimingOpr = false;
        public int x = 0;
        public int y = 0;
        public int width = 0;
        public int height = 0;
        public int NetType = 0;
    }

    /// <summary>
    /// 用户可配置参数（user_users.fParam 的 JSON）
    /// </summary>
    public class CUserParam
    {
    }
}
