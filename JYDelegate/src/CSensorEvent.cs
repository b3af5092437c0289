/*
 * Holds process-wide callback slots for equipment and sensor UI actions. Each public static field
 * stores a delegate of one of the nested types, so one part of the program can assign a handler
 * and another can invoke it.
 */
namespace JYDelegate
{
    public static class CSensorEvent
    {
        /// <summary>
        /// These are plain fields, not events, so assigning with = replaces any handler already
        /// attached, while += chains them. Each field stays null until it is assigned, and invoking
        /// a null field throws.
        /// </summary>
        public static EquipTreeShowDelegate EquipTreeShowThread;
        public static EquipTreeUpdateDelegate EquipTreeUpdateThread;
        public static EquipSelDelegate EquipSelThread;
        public static EquipInfoShowDelegate EquipInfoShowThread;
        public static AddSensorDelegate AddSensorThread;
        public static SensorShowModeDelegate SensorShowModeThread;
        public static SensorInfoShowDelegate SensorInfoShowThread;
        public static SensorGroupSelDelegate SensorGroupSelThread;

        public delegate void AddSensorDelegate(string opr);

        public delegate void EquipInfoShowDelegate(string type, string id);

        public delegate void EquipSelDelegate(string type, string id);

        public delegate void EquipTreeShowDelegate(string opr);

        public delegate void EquipTreeUpdateDelegate(string opr);

        public delegate void SensorShowModeDelegate(string opr);

        public delegate void SensorInfoShowDelegate(string opr);

        public delegate void SensorGroupSelDelegate(string groupid);
    }
}
