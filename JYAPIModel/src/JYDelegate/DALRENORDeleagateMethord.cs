/*
 * Static hook points through which this layer reaches push, device-state and user-state functions
 * supplied elsewhere: callers assign the delegate fields, and JYJPushInfo forwards its arguments
 * to the push delegate.
 */
using System.Collections.Generic;

namespace JYAPIModel.JYDelegate
{
    public static class DALRENORDeleagateMethord
    {
        public static JPushInfo JPushInfoDelegate;//极光 委托方法设备
        public static GetEquipInfo GetEquipInfoDelegate;//获取设备信息 委托方法设备
        public static GetUserInfo GetUserInfoDelegate;//获取用户信息 委托方法设备


        //JPush极光
        public static void JYJPushInfo(string[] alias, string title, string info)
        {
            // Does nothing while no handler is assigned.
            JPushInfoDelegate?.Invoke(alias, title, info);
        }

        //JPush极光
        public delegate void JPushInfo(string[] alias, string title, string info);
        public delegate List<JYAPIModel.Equip.EquipState> GetEquipInfo(int flag);//获取设备信息
        public delegate List<JYAPIModel.Equip.UserSignalRState> GetUserInfo(int flag);//获取用户信息


    }


}
