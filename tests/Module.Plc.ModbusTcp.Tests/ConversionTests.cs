using System;
using Module.Plc.ModbusTcp.Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Module.Plc.ModbusTcp.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void UInt16ToBoolArray_PutsBitZeroFirstAndTheHighByteAtEightToFifteen()
        {
            // 0x0102 has 0x02 in the low byte, which sets bit 1, and 0x01 in the high byte, which
            // sets bit 8, so exactly two of the sixteen flags are true.
            bool[] bits = PlcBitConvert.UInt16ToBoolArray(0x0102);
            Assert.Equal(16, bits.Length);
            Assert.True(bits[1]);
            Assert.True(bits[8]);
            Assert.Equal(2, Array.FindAll(bits, b => b).Length);
        }

        [Fact]
        public void ByteToBoolArray_PutsBitZeroFirst()
        {
            // 0x85 is binary 1000 0101, so bits 0, 2 and 7 are set, and the array lists bit 0
            // first.
            Assert.Equal(new[] { true, false, true, false, false, false, false, true }, PlcModbusTool.ByteToBoolArray(0x85));
        }

        [Fact]
        public void BoolArrayToHex_RoundTripsWhileConnectedAndWantsSixteenFlags()
        {
            // conStation is static and the polling loops read it too, so its value is saved here
            // and put back in the finally block.
            bool connected = PlcModbusTool.conStation;
            try
            {
                PlcModbusTool.conStation = true;
                // 0x8041 sets bits 0, 6 and 15, and it converts to flags and back unchanged while
                // the flag says connected.
                Assert.Equal((ushort)0x8041, PlcModbusTool.BoolArrayToHex(PlcModbusTool.HexToBoolArray(0x8041)));
                Assert.Throws<ArgumentException>(() => PlcModbusTool.BoolArrayToHex(new bool[8]));
                PlcModbusTool.conStation = false;
                // With the flag cleared, the conversion back gives 0 instead of the word.
                Assert.Equal((ushort)0, PlcModbusTool.BoolArrayToHex(PlcModbusTool.HexToBoolArray(0x8041)));
            }
            finally
            {
                PlcModbusTool.conStation = connected;
            }
        }

        [Fact]
        public void Random_AppendsFourDigits()
        {
            string code = Common.random("AB", new Random(7));
            Assert.Matches("^AB[0-9]{4}$", code);
        }
    }
}
