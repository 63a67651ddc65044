/*
 * Checks the shared helpers with fixed inputs: CRC16 over Modbus frames, frame building in
 * ModBusSend, and the hex-text and baud-rate conversions in MyConvert.
 */
using System.Linq;
using Xunit;

namespace TALVEBEX.Tests
{
    public class SharedTests
    {
        [Fact]
        public void Crc16OfAModbusReadFrameIsSentLowByteFirstAndChecksToZero()
        {
            byte[] frame = { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD };
            // Crc16 over the first 6 bytes gives 0xCDC5, and the frame carries it low byte first:
            // C5, then CD.
            Assert.Equal(0xCDC5, MyConvert.Crc16(frame, 6));
            // Check runs over all 8 bytes, CRC included, and passes. Changing one data byte, or
            // checking only 2 bytes, must make it fail.
            Assert.True(CRC16.Check(frame, 8));
            frame[3] = 0x01;
            Assert.False(CRC16.Check(frame, 8));
            Assert.False(CRC16.Check(frame, 2));
        }

        [Fact]
        public void ModbusFramesCarryTheByteCountForRegisterWritesAndNoneForReads()
        {
            byte[] read = ModBusSend.SendTrainCyclostyle(0x11, null, 0x1300, 4, (byte)ModbusCmd.READ_03_CMD);
            // A 03 read frame is address, function, register high and low, count high and low,
            // then CRC. It has no byte-count field.
            Assert.Equal(new byte[] { 0x11, 0x03, 0x13, 0x00, 0x00, 0x04 }, read.Take(6));
            Assert.True(CRC16.Check(read, read.Length));

            byte[] write = ModBusSend.SendTrainCyclostyle(0x11, new byte[] { 0x00, 0x01, 0x00, 0x02 }, 0x5200, 2, (byte)ModbusCmd.WRITE_10_CMD);
            // The 10 write adds byte count 4 for its two registers after the register and count
            // fields. That makes 7 header bytes + 4 data bytes + 2 CRC bytes = 13.
            Assert.Equal(new byte[] { 0x11, 0x10, 0x52, 0x00, 0x00, 0x02, 0x04, 0x00, 0x01, 0x00, 0x02 }, write.Take(11));
            Assert.Equal(13, write.Length);
            Assert.True(CRC16.Check(write, write.Length));
        }

        [Fact]
        public void HexTextBecomesBytesAndBaudIndexesRoundTrip()
        {
            // Lower-case hex text is accepted: the 4 ASCII characters "01a2" become the bytes 01
            // A2, and converting back gives upper case.
            Assert.Equal(new byte[] { 0x01, 0xA2 }, MyConvert.StringToHex(System.Text.Encoding.ASCII.GetBytes("01a2"), 4));
            Assert.Equal("01A2", MyConvert.ConvertByteArryToString(new byte[] { 0x01, 0xA2 }));
            // 9600 sits at index 5 of the baud table in both directions. A rate that is not in the
            // table returns -1.
            Assert.Equal(5, MyConvert.ReturnBaudRateNum("9600"));
            Assert.Equal(9600, MyConvert.GetBaudRate(5));
            Assert.Equal(-1, MyConvert.ReturnBaudRateNum("7"));
        }
    }
}
