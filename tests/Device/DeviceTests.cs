using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using EquipServer;
using JYDAL;
using JYDBSync;
using JYModel;
using JYModel.Sensor;
using JYModbus;
using SocketServer;
using Xunit;

namespace JYTests.Device
{
    public class DeviceTests : DeviceTestBase
    {
        [Fact]
        public void Device_DialsIn_IsIdentified_AndGoesOnline_WithRegisterEvent()
        {
            sys_EquipNowModel m = DialIn("DT_ON", "--addr 7 --ai 3 --di 5 --do 6");
            Assert.Equal(new[] { 7, 3, 5, 6 }, new[] { m.Addr, m.ainum, m.dinum, m.donum });
            // ClientInfo is "TCP_" followed by the peer's ip:port; the commands test strips the
            // prefix with Substring(4).
            Assert.StartsWith("TCP_127.0.0.1:", CEquipServer.DicEquipInfo["DT_ON"].ClientInfo);
            Assert.Contains(Events("DT_ON"), e => e.EventType == "注册" && e.EventInfo.StartsWith("【设备登录】[SN:DT_ON]"));
        }

        [Fact]
        public void Polling_LandsValuesInMemory_AndInHistory()
        {
            DateTime begin = DateTime.Now.AddSeconds(-1);
            Process p = StartSim("--sn DT_POLL --addr 2 --ai 2 --di 4 --do 4 --aivalues 12,-7 --dibits 0100 --dobits 0010");
            // Waits on the second AI value, then checks the first.
            Wait(() => CEquipServer.GetAIValue("DT_POLL", 0, 1) == -7, 25000, "AI polled");
            Assert.Equal(12, CEquipServer.GetAIValue("DT_POLL", 0, 0));
            Assert.Equal(new[] { 0, 1, 0, 0 }, Enumerable.Range(0, 4).Select(i => CEquipServer.GetDIValue("DT_POLL", 0, i)));
            Assert.Equal(1, CEquipServer.GetDOValue("DT_POLL", 0, 2));
            Assert.True(CEquipServer.GetDI("DT_POLL", 1) && !CEquipServer.GetDO("DT_POLL", 0));
            p.StandardInput.WriteLine("ai 0 42");
            p.StandardInput.WriteLine("di 3 1");
            Wait(() => CEquipServer.GetAIValue("DT_POLL", 0, 0) == 42 && CEquipServer.GetDIValue("DT_POLL", 0, 3) == 1, 5000, "changes polled");
            // After "di 3 1" on dibits 0100, DI 1 and DI 3 are set, so regdi[0] is 0b1010 = 0x0A.
            Wait(() => new sys_EquipHistoryServices().GetAllInfos("DT_POLL", begin.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss"), 0, 1000)
                .Any(h => h.regai[0] == 42 && h.regai[1] == -7 && h.regdi[0] == 0x0A), 20000, "history row");
        }

        [Fact]
        public void Commands_ReachTheDevice_AndChangeItsState()
        {
            // Sensor 901 points at DO 3 of DT_CMD, which SetSensorDOValue switches below: 001010 →
            // 001110.
            CDBSync.m_SensorInfo = new List<sys_SensorInfoModel> { new sys_SensorInfoModel { fID = 901, fName = "阀", fLinkInfo = "DT_CMD", fSensorMode = 0, fSensorAddr = 3 } };
            Process p = StartSim("--sn DT_CMD --ai 0 --di 0 --do 6 --dobits 010000");
            Wait(() => CEquipServer.DicEquipInfo.ContainsKey("DT_CMD"), 15000, "online");
            // Each command must be answered with "手动操作:" plus its type, and the simulator's DO
            // line must then reach the expected bits.
            Action<string, string, string> cmd = (type, info, want) =>
            {
                Assert.StartsWith("手动操作:" + type, CEquipServer.AddOprParam("t", type, "DT_CMD", info, 60));
                Wait(() => Sim(p, "DO ") == "DO " + want, 5000, type + " " + info + " -> " + want);
            };
            // Channels count from 1, starting at the leftmost character: OPEN 1 on 010000 gives
            // 110000.
            cmd("OPEN", "1", "110000");
            cmd("CLOSE", "2", "100000");
            cmd("AOPEN", "", "111111");
            cmd("ACLOSE", "", "000000");
            // WDO "3_101" writes the bits from channel 3 onward: 000000 → 001010.
            cmd("WDO", "3_101", "001010");
            // The number after the channel is a hold time. Here 20 means 2 s, after which the
            // channel reverts.
            cmd("OPENONE", "6_20", "001011");
            Wait(() => Sim(p, "DO ") == "DO 001010", 5000, "OPENONE closes again after 2 s");
            cmd("CLOSEONE", "3_20", "000010");
            Wait(() => Sim(p, "DO ") == "DO 001010", 5000, "CLOSEONE opens again after 2 s");
            Assert.StartsWith("手动操作:OPEN", CEquipServer.SetSensorDOValue("901", true));
            Wait(() => Sim(p, "DO ") == "DO 001110", 5000, "SetSensorDOValue on");
            // Switching off with a time of 20 gives a pulse: off, then on again.
            CEquipServer.SetSensorDOValue("901", false, 20);
            Wait(() => Sim(p, "DO ") == "DO 001010", 5000, "SetSensorDOValue pulse off");
            Wait(() => Sim(p, "DO ") == "DO 001110", 5000, "SetSensorDOValue pulse back on");
            Assert.StartsWith("手动操作:WAO", CEquipServer.AddOprParam("t", "WAO", "DT_CMD", "41_77_1234", 60));
            // WAO "41_77_1234" writes 77 and 1234 starting at register 41; the simulator lists
            // them at 40 and 41.
            Wait(() => Sim(p, "AO/holding").Contains(" 40=77 41=1234"), 5000, "WAO");
            // 设备按整段 SN 或 IP:端口 查找，只是前缀的不算
            string ip = CEquipServer.DicEquipInfo["DT_CMD"].ClientInfo.Substring(4);
            Assert.Same(CEquipServer.DicEquipInfo["DT_CMD"].m_model, CEquipServer.GetEquipNowModel(ip, 0, 0));
            Assert.Null(CEquipServer.GetEquipNowModel(ip.Substring(0, ip.Length - 1), 0, 0));
            Assert.Equal("设备未登录", CEquipServer.AddOprParam("t", "OPEN", "DT_CM", "1", 60));
        }

        [Fact]
        public void Device_Disconnecting_GoesOffline_WithEvent_AndFreesItsSlot()
        {
            sys_EquipNowModel m = DialIn("DT_OFF");
            m_sims[0].Kill();
            Wait(() => !m.IsOnline, 15000, "offline");
            // An offline device reports -1 for its DO values.
            Assert.Equal(-1, CEquipServer.GetDOValue("DT_OFF", 0, 0));
            Assert.Contains(Events("DT_OFF"), e => e.EventType == "注册" && e.EventInfo == "设备DT_OFF离线");

            // Finds the server-side token whose remote end is this client's local end, waiting
            // until the connection has been accepted.
            Func<TcpClient, AsyncSocketUserToken> slot = c =>
            {
                AsyncSocketUserToken t = null;
                Wait(() =>
                {
                    lock (AsyncSocketServer.m_listlock)
                        t = AsyncSocketServer.m_list.FirstOrDefault(u => u.ConnectSocket != null && u.ConnectSocket.Connected
                            && u.ConnectSocket.RemoteEndPoint.Equals(c.Client.LocalEndPoint));
                    return t != null;
                }, 3000, "accepted");
                return t;
            };
            // 对方正常关闭（收到 0 字节）即释放连接槽
            TcpClient link = new TcpClient("127.0.0.1", Port.Value);
            AsyncSocketUserToken token = slot(link);
            link.Close();
            Wait(() => !token.IsUsing, 3000, "slot freed after the peer closed");
            // 以 DT_SNA 登录、状态块却报 DT_SNB 的设备被断开：离线且连接槽释放
            link = new TcpClient("127.0.0.1", Port.Value);
            token = slot(link);
            NetworkStream st = link.GetStream();
            st.ReadTimeout = 15000;
            // The first poll is answered with DT_SNA, which logs the device in. The second is
            // answered with DT_SNB, which must drop the link.
            foreach (string sn in new[] { "DT_SNA", "DT_SNB" })
            {
                byte[] q = new byte[8];
                // Read may return fewer bytes than asked for, so this loops until the whole 8-byte
                // request is in.
                for (int n = 0; n < 8; n += st.Read(q, n, 8 - n)) { }
                byte[] r = new byte[45];
                // The reply echoes the address from the request, uses function 4 and carries 40
                // data bytes: 3 + 40 + 2 CRC = 45 bytes.
                r[0] = q[0]; r[1] = 4; r[2] = 40;
                // The 6-byte SN sits at offset 8 of the data block.
                System.Text.Encoding.ASCII.GetBytes(sn, 0, 6, r, 3 + 8);
                r[3 + 26] = 1; r[3 + 30] = 4; r[3 + 31] = 4;
                // The CRC covers the first 43 bytes and is appended low byte first, as Modbus RTU
                // requires.
                ushort crc = CModbus.CRC16(r, 0, 43);
                r[43] = (byte)crc; r[44] = (byte)(crc >> 8);
                System.Threading.Thread.Sleep(20); // 现场设备应答前的周转
                st.Write(r, 0, r.Length);
            }
            Wait(() => !token.IsUsing, 5000, "slot freed after the SN changed");
            Assert.False(CEquipServer.DicEquipInfo["DT_SNA"].m_model.IsOnline);
            link.Close();
        }

        [Fact]
        public void UnknownDeviceOrSensor_IsRefused()
        {
            Assert.Equal("设备未登录", CEquipServer.AddOprParam("t", "OPEN", "DT_NONE", "1", 60));
            Assert.Equal("设备未登录", CClientSend.DO_Open("DT_NONE", 0));
            // An unknown sensor's AI value is -0.0001.
            Assert.Equal(-0.0001, CEquipServer.GetSensorAIValue("999"));
            Assert.Equal("设备【999】未创建", CEquipServer.SetSensorDOValue("999", true));
        }

        [Fact]
        public void SensorInfo_BuildsLoraDoCommands_WithChannelMask()
        {
            CSensorInfo s = new CSensorInfo(new sys_EquipNowModel { SN = "N1", Addr = 3 });
            s.AddOprParam("", "OPEN", "N1", "10", "u");
            CModbusReg r = s.GetModbusReg();
            // CSensorInfo counts channels from 1 and sends a fixed two-byte little-endian mask: 10
            // → 1 << 9 = 0x0200 → {00, 02}, and 2 → {02, 00}.
            Assert.Equal(new object[] { CModbusCode.WriteDOOpen, 3, "N1" }, new object[] { r.code, r.addr, r.sn });
            Assert.Equal(new byte[] { 0x00, 0x02 }, r.vbyte);
            s.AddOprParam("", "CLOSE", "N1", "2", "u");
            r = s.GetModbusReg();
            Assert.Equal(CModbusCode.WriteDOClose, r.code);
            Assert.Equal(new byte[] { 0x02, 0x00 }, r.vbyte);
            s.AddOprParam("", "OPENONE", "N1", "9_300", "u");
            // Channel 9 gives 0x0100 → {00, 01}, followed by the time high byte first: 300 =
            // 0x012C.
            Assert.Equal(new byte[] { 0x00, 0x01, 0x01, 0x2C }, s.GetModbusReg().vbyte);
            s.AddOprParam("", "CLOSE", "N1", "10", "u");
            // A plain command after a timed one goes back to the two mask bytes alone.
            Assert.Equal(new byte[] { 0x00, 0x02 }, s.GetModbusReg().vbyte);
            s.AddOprParam("", "CLOSEONE", "N1", "9_300", "u");
            Assert.Equal(new byte[] { 0x00, 0x01, 0x01, 0x2C }, s.GetModbusReg().vbyte);
            s.AddOprParam("", "ACLOSE", "N1", "", "u");
            r = s.GetModbusReg();
            Assert.Equal(CModbusCode.WriteDOClose, r.code);
            // ACLOSE addresses all channels with the mask 0xFFFF.
            Assert.Equal(new byte[] { 0xff, 0xff }, r.vbyte);
        }

        [Fact]
        public void ReplyWithAnotherSn_IsRejected_WithNewAndOldSnInItsEvent()
        {
            byte[] block = new byte[40];
            System.Text.Encoding.ASCII.GetBytes("DT_SN2", 0, 6, block, 8);
            block[26] = 1;
            // 20 registers × 2 bytes match the 40-byte block, and the SN is at byte 8.
            CModbusReg reg = new CModbusReg(1, CModbusCode.ReadInput, 1000, 20, block);
            Assert.Equal("Error", CEquipServer.UpdateModbusReg(reg, "DT_SN1", "TCP_127.0.0.1:1"));
            // Events are looked up under the new SN; the event text names both the new and the old
            // SN.
            Assert.Contains(Events("DT_SN2"), e => e.EventType == "异常" && e.EventInfo == "SN异常新SNDT_SN2,原SNDT_SN1");
        }
    }
}
