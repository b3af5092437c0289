/*
 * Holds a condition's last seen status and when that status began.
 */
using EquipServer;
using JYDBSync;
using JYModel.SensorLogic;
using JYUtil.Sys;
using System;

namespace JYLogicDO
{
    public class CLogicOpr
    {
        public int WorkState;
        public DateTime StateChangeTime = DateTime.Now;
    }
}
