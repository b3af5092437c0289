/*
 * Pairs one sensor model with its latest DO and AI readings; the two setValue overloads choose the
 * field by argument type.
 */
using JYModel.Sensor;

namespace QuaviTix.CShowControl
{
    /// <summary>
    /// 传感器操作相关信息类
    /// </summary>
    public class CSensorOprInfo
    {
        /// <summary>
        /// Left null by the parameterless constructor.
        /// </summary>
        public sys_SensorInfoModel m_model;
        public int dodival;//当前的DO值
        public double aival;//当前的AI的值；
        public CSensorOprInfo()
        {

        }
        public CSensorOprInfo(sys_SensorInfoModel _model)
        {
            m_model = _model;
        }
        public void setValue(int val)
        {
            this.dodival = val;
        }
        public void setValue(double val)
        {
            this.aival = val;
        }
    }
}
