using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using HslCommunication.ModBus;
using Module.Plc.ModbusTcp.Tool;
using Xunit;

namespace Module.Plc.ModbusTcp.Tests
{
    public class RegisterTests
    {
        /// <summary>
        /// Seven flags with indexes 0, 2, 4 and 6 true. They are shared by the bool-array write and
        /// GetOtherContent, and both are expected to give the same word.
        /// </summary>
        static readonly bool[] Flags = { true, false, true, false, true, false, true };

        /// <summary>
        /// Says what Check expects in the byte under test after a command. Toggle flips 0 and 1,
        /// Set leaves 1 and Clear leaves 0.
        /// </summary>
        enum Kind { Toggle, Set, Clear }

        [Fact]
        public void WordAndBitWrites_ChangeOnlyWhatTheyName()
        {
            var tool = Plc.Connected();
            Assert.True(tool.WriteShortStyle("20000", 0xBEEF));
            Assert.Equal(0xBEEF, Plc.Registers[20000]);

            // Setting bit 4 and clearing bit 0 of 0x0101 gives 0x0110, so each call changes one
            // bit and keeps the rest, including bit 8.
            Plc.Registers[20001] = 0x0101;
            Assert.True(tool.WriteOneBitStyle("20001", 4, true));
            Assert.True(tool.WriteOneBitStyle("20001", 0, false));
            Assert.Equal(0x0110, Plc.Registers[20001]);

            // From 0xAB12, "true" replaces the high byte 0xAB with 0x01 and keeps 0x12. Then
            // "false" replaces the low byte 0x12 with 0x00 and keeps the 0x01.
            Plc.Registers[20002] = 0xAB12;
            Assert.True(tool.WriteBoolStyleHighByte("20002", "true"));
            Assert.Equal(0x0112, Plc.Registers[20002]);
            Assert.True(tool.WriteBoolStyleLowByte("20002", "false"));
            Assert.Equal(0x0100, Plc.Registers[20002]);

            Plc.Registers[20003] = 0x4F3A;
            Assert.True(tool.WriteBoolArrayStyle("20003", Flags));
            // Going from 0x4F3A to 0x8F75, the seven flags land in order on bits 0, 1, 2, 3, 6, 14
            // and 15. Bits 4, 5 and 8 to 11 keep their values.
            Assert.Equal(0x8F75, Plc.Registers[20003]);
        }

        [Fact]
        public void ReadModifyWrites_WriteNothingWhenTheReadFails()
        {
            var tool = Plc.Connected();
            // Collects the register address of every write-single-register request (function 6)
            // that the peer receives.
            var written = new ConcurrentQueue<int>();
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // A peer that refuses every read (Modbus exception 4) and takes every one-register write.
            Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    // The Modbus TCP header is 7 bytes long. Byte 5 is the low byte of the length,
                    // which counts the unit id already read plus the PDU, hence the minus one
                    // below.
                    byte[] header = new byte[7];
                    while (true)
                    {
                        stream.ReadExactly(header, 0, 7);
                        byte[] pdu = new byte[header[5] - 1];
                        stream.ReadExactly(pdu, 0, pdu.Length);
                        // Function 6 carries the register address big-endian in PDU bytes 1 and 2.
                        if (pdu[0] == 6) written.Enqueue((pdu[1] << 8) | pdu[2]);
                        // A write is echoed back as its own reply. Any other request gets its
                        // function code with 0x80 set and exception code 4.
                        byte[] reply = pdu[0] == 6 ? pdu : new byte[] { (byte)(pdu[0] | 0x80), 4 };
                        // The header's length is rewritten to cover the reply PDU plus the unit
                        // id.
                        header[5] = (byte)(reply.Length + 1);
                        stream.Write(header, 0, 7);
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            });
            // The client is static and the polling loops use it too, so the live one is kept and
            // put back in finally.
            var live = PlcModbusTool._client;
            try
            {
                PlcModbusTool._client = new ModbusTcpNet("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, 1);
                // Each of these calls changes only part of a register, so it must read the
                // register first. With every read refused, they are expected to return false and
                // send no write for 20060.
                Assert.False(tool.WriteBoolStyleHighByte("20060", "true"));
                Assert.False(tool.WriteBoolStyleLowByte("20060", "true"));
                Assert.False(tool.WriteBoolArrayStyle("20060", Flags));
                Assert.False(tool.WriteOneBitStyle("20060", 4, true));
                Assert.DoesNotContain(20060, written);
            }
            finally
            {
                PlcModbusTool._client.ConnectClose();
                PlcModbusTool._client = live;
                listener.Stop();
            }
        }

        [Fact]
        public void NumberAndTextWrites_FillTheirRegisters()
        {
            var tool = Plc.Connected();
            // 1.0f is 0x3F800000. Both float writes put the low word 0 first and 0x3F80 second,
            // and the uint goes in as 0x5678 then 0x1234. "ABC" packs two characters per register
            // with the first in the high byte, and the odd last character gets a zero low byte.
            Assert.True(tool.WriteRealStyle("20010", 1.0f));
            Assert.True(tool.CommonWriteRealStyle("20012", 1.0f));
            Assert.True(tool.WriteUintStyle("20014", 0x12345678));
            Assert.True(tool.WriteStringStyle("20016", "ABC"));
            Assert.Equal(new ushort[] { 0, 0x3F80, 0, 0x3F80, 0x5678, 0x1234, 0x4142, 0x4300 }, Plc.Registers[20010..20018]);

            Assert.True(tool.WriteRecipeStyle("20020", new ushort[] { 1, 2, 3 }));
            // After the three-word recipe write, this call is expected to zero 20020 and 20021 and
            // leave 3 in 20022.
            Assert.True(tool.WriteMulti(4, "20020"));
            Assert.Equal(new ushort[] { 0, 0, 3 }, Plc.Registers[20020..20023]);
        }

        [Fact]
        public void Reads_GiveBackWhatWasWritten()
        {
            var tool = Plc.Connected();
            // 0x0008 has only bit 3 set, so bit 3 reads true, bit 2 reads false and the whole word
            // reads 8.
            Plc.Registers[20030] = 0x0008;
            Assert.True(tool.ReadOneBitStyle("20030", 3));
            Assert.False(tool.ReadOneBitStyle("20030", 2));
            Assert.Equal(8, PlcModbusTool.ReadUshortStyle("20030"));

            tool.WriteUintStyle("20032", 0x12345678);
            Assert.Equal(0x12345678u, tool.ReadUintStyle("20032"));
            // A negative and then a positive value are read back, so the sign bit in the float's
            // high word is checked both ways.
            tool.WriteRealStyle("20034", -1.0f);
            Assert.Equal(-1.0f, tool.ReadWriteRealStyle("20034"));
            tool.WriteRealStyle("20034", 1.0f);
            Assert.Equal(1.0f, tool.ReadWriteRealStyle("20034"));
        }

        /// <summary>Runs a command from its byte at 0 and at 1, the other byte holding 0xAB, and checks the result.</summary>
        static void Check(string name, Func<bool> command, int register, bool high, Kind kind)
        {
            foreach (int start in new[] { 0, 1 })
            {
                // With high set, the byte under test is the high one, so start 1 gives 0x01AB;
                // otherwise it gives 0xAB01. The 0xAB in the other byte must survive the command.
                Plc.Registers[register] = (ushort)(high ? start << 8 | 0xAB : 0xAB00 | start);
                // The return value is ignored, and only the register content is judged.
                command();
                // For example, Toggle from start 1 on the high byte expects 0x00AB, and Set from 0
                // on the low byte expects 0xAB01.
                int expected = kind == Kind.Set ? 1 : kind == Kind.Clear ? 0 : 1 - start;
                Assert.True((high ? expected << 8 | 0xAB : 0xAB00 | expected) == Plc.Registers[register],
                    name + " from " + start + " gave 0x" + Plc.Registers[register].ToString("X4"));
            }
        }

        [Fact]
        public void AxisAndValveCommands_ChangeOnlyTheirByte()
        {
            var tool = Plc.Connected();
            // All these commands share one register. Check rewrites it before every call, so no
            // command depends on the one before.
            const string a = "20040";
            const int r = 20040;
            Check("SVON", () => tool.SVON(a), r, false, Kind.Toggle);
            Check("Home", () => tool.Home(a), r, false, Kind.Toggle);
            Check("Op_M", () => tool.Op_M(a), r, false, Kind.Toggle);
            Check("JogFwdDown", () => tool.JogFwdDown(a), r, false, Kind.Set);
            Check("JogFwdUp", () => tool.JogFwdUp(a), r, false, Kind.Clear);
            Check("JogRevDown", () => tool.JogRevDown(a), r, true, Kind.Set);
            Check("JogRevUp", () => tool.JogRevUp(a), r, true, Kind.Clear);
            Check("ValveControlHighOrder", () => tool.ValveControlHighOrder(a), r, true, Kind.Toggle);
            Check("ValveControlLowOrder", () => tool.ValveControlLowOrder(a), r, false, Kind.Toggle);
            Check("MouseDownHighOrder", () => tool.MouseDownHighOrder(a), r, true, Kind.Set);
            Check("MouseDownLowOrder", () => tool.MouseDownLowOrder(a), r, false, Kind.Set);
            Check("MouseUpHighOrder", () => tool.MouseUpHighOrder(a), r, true, Kind.Clear);
            Check("MouseUpLowOrder", () => tool.MouseUpLowOrder(a), r, false, Kind.Clear);
        }

        [Fact]
        public void CaCommands_ChangeOnlyTheirByte()
        {
            var tool = Plc.Connected();
            try
            {
                Check("CaVacuumSuction", tool.CaVacuumSuction, 4400, false, Kind.Toggle);
                Check("CaStage", tool.CaStage, 4400, true, Kind.Toggle);
                Check("CaCenteringCylinder", tool.CaCenteringCylinder, 4401, false, Kind.Toggle);
                Check("CaInitializationDown", tool.CaInitializationDown, 4410, false, Kind.Set);
                Check("CaInitializationUp", tool.CaInitializationUp, 4410, false, Kind.Clear);
                Check("CaSingleActionDown", tool.CaSingleActionDown, 4410, true, Kind.Set);
                Check("CaSingleActionUp", tool.CaSingleActionUp, 4410, true, Kind.Clear);
                Check("CaRepairDown", tool.CaRepairDown, 4411, false, Kind.Set);
                Check("CaRepairUp", tool.CaRepairUp, 4411, false, Kind.Clear);
            }
            finally
            {
                Plc.Registers[4400] = Plc.Registers[4401] = Plc.Registers[4410] = Plc.Registers[4411] = 0;
            }
        }

        [Fact]
        public void Mode_GivesRegister4801LowAndHighByteAsText()
        {
            var tool = Plc.Connected();
            // From 0x0102, ManualautomaticNum is expected to give the low byte as "2" and
            // Manualautomatic the high byte as "1".
            Plc.Registers[4801] = 0x0102;
            Assert.Equal(("2", "1"), (tool.ManualautomaticNum(), tool.Manualautomatic()));
            Plc.Registers[4801] = 0;
        }

        [Fact]
        public void GetOtherContent_SetsTheSevenFlagBitsOfTheCachedStep()
        {
            var tool = Plc.Connected();
            // The result is built on the cached step word in Common. The cache is seeded with the
            // pattern from the bool-array check, so the same 0x8F75 is expected.
            Common.recipeContent1.scr2RecipeContent3 = 0x4F3A;
            Assert.Equal(0x8F75, tool.GetOtherContent("7194", Flags));
        }

        [Fact]
        public void NotConnected_WritesAndReadsDoNothing()
        {
            var tool = Plc.Connected();
            try
            {
                Plc.Dropped(tool);
                Plc.Registers[20050] = 7;
                Assert.False(tool.WriteShortStyle("20050", 9));
                Assert.Equal(0, PlcModbusTool.ReadUshortStyle("20050"));
                Assert.Equal(7, Plc.Registers[20050]);
            }
            finally
            {
                // Reconnects so that later tests find the link up. Connected waits until the
                // reconnect loop has restored it.
                Plc.Connected();
            }
        }
    }
}
