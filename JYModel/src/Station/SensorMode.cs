namespace JYModel.Station
{
    /// <summary>
    /// 传感器类型（sensor_info.fSensorMode）
    /// </summary>
    public enum SensorMode
    {
        /// <summary>
        /// Stored as numbers in sensor_info.fSensorMode, so keep 0 and 1 fixed.
        /// </summary>
        DO = 0,
        DI = 1
    }
}
