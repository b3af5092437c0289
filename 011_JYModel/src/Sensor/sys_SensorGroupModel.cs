namespace JYModel.Sensor
{
   public class sys_SensorGroupModel
    {
        public string fName;
        /// <summary>
        /// The group name defaults to an empty string when none is passed.
        /// </summary>
        public sys_SensorGroupModel(string _fteamname = "")
        {
            fName = _fteamname;
        }

    }
}
