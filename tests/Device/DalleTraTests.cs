using DalleTra.DALRENORLora;
using DalleTra.DALRENORLora.CRFModel;
using Xunit;

namespace JYTests.Device
{
    public class DalleTraTests
    {
        [Fact]
        public void DoFrames_CarryCodeAndChannelMask()
        {
            CRFMsg m = new CRFMsg();
            m.Init_DO_OPEN(1, 5, 2, 9);
            Assert.Equal(new object[] { 0x20, 1, 5, 2 }, new object[] { m.code, m.area, m.addr, m.channel });
            // The channel mask is 1 << channel, little-endian, using only the bytes it needs: 9 →
            // 0x0200 → {00, 02}, and 3 in the close frame → {08}.
            Assert.Equal(new byte[] { 0x00, 0x02 }, m.vbyte);
            m.Init_DO_CLOSE(1, 5, 2, 3);
            Assert.Equal(0x21, m.code);
            Assert.Equal(new byte[] { 0x08 }, m.vbyte);
            m.Init_DO_OPENDLY(1, 5, 2, 9, 300);
            Assert.Equal(0x22, m.code);
            // The delay follows the mask, high byte first: 300 = 0x012C.
            Assert.Equal(new byte[] { 0x00, 0x02, 0x01, 0x2C }, m.vbyte);
            m.Init_DO_CLOSEDLY(1, 5, 2, 0, 5);
            Assert.Equal(0x23, m.code);
            m.Init_DO_SET(1, 5, 2, new byte[] { 0x81 });
            Assert.Equal(0x1F, m.code);
            m.Init_DO_OPEN(1, 6, 2, 32);
            // Channel 32 leaves the frame untouched, so code and addr are still those of the
            // DO_SET call.
            Assert.Equal(new object[] { 0x1F, 5 }, new object[] { m.code, m.addr });
        }

        [Fact]
        public void Heartbeat_IsParsed()
        {
            // [宽度 8+8, AI s16][DO][DI][vcc 低 8 位][rssi+80][vcc 高 3 位|SNR][AI 12][AI -7]
            byte[] src = { 0x99, 0x10, 0xA5, 0x0F, 0x6D, 0x0A, 0x3B, 0x00, 0x0C, 0xFF, 0xF9 };
            CRFHeart h = new CRFHeart();
            Assert.True(h.Update(src, 1) > 0);
            Assert.Equal(new[] { 8, 8, 0, 0xA5, 0x0F }, new[] { h.donum, h.dinum, h.aimode, h.regdo[0], h.regdi[0] });
            Assert.Equal(new[] { 365, -70, -5, 2 }, new[] { h.vcc, h.rssi, h.snr, h.ainum });
            Assert.Equal(new double[] { 12, -7 }, new[] { h.regai[0], h.regai[1] });
            // The same bytes fed again return 0. A frame too short for its declared width returns
            // -1.
            Assert.Equal(0, h.Update(src, 1));
            Assert.Equal(-1, h.Update(new byte[] { 0x10, 0, 0, 0 }, 0));
            // 32 路宽度要 8 字节 DO/DI：只有 7 字节时同样出错
            Assert.Equal(-1, h.Update(new byte[] { 0x30, 1, 2, 3, 4, 5, 6, 7 }, 0));
        }
    }
}
