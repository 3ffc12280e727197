/*
 * Writes into the PLC's holding registers through _client, one method per value shape: a byte or
 * bit of a word, a set of bits, a whole word, a 32-bit uint or float over two registers, and text.
 * Every public write returns false while the static conStation is false or _connect_state is not
 * Connected; otherwise it returns whether the client's write succeeded. The byte and bit methods
 * first read the word with Modbus function 3, change only their part, and write it back with
 * function 6. Two static helpers turn a word into sixteen bools and back, index i for bit i.
 */
using System;
using System.Text;

//////////写入0x03(03)寄存器
namespace Module.Plc.ModbusTcp.Tool
{
    public  partial  class  PlcModbusTool
    {
        /// <summary>
        /// 单字节高字节
        /// true 高字节高位写1低位写0
        /// false 高字节高位写0低位写1
        /// </summary>
        public bool WriteBoolStyleHighByte(string address, string boolStyle)
        {
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            // 0x1234 and 0x01 are start values only; the read word and the boolStyle test replace
            // them before any write.
            ushort writeUshortCode = 0x1234;
            byte setBitCode = 0x01;

            if (_connect_state == Model.ConnectState.Connected)
            {
                // A function 3 read of one register yields the current word, so its low byte can
                // be kept.
                var readRes = _client.Read("x=3;" + address, /*寄存器数量*/1);
                if (readRes.IsSuccess)
                {
                    writeUshortCode = _client.ByteTransform.TransUInt16(readRes.Content, 0);
                }
                else
                {
                    // Without the word read, the other byte is unknown, so nothing is written.
                    return returnBool;
                }

                // Only the exact lowercase text "true" selects 1; "True", "1" or null all give 0.
                if (boolStyle == "true")
                {
                    setBitCode = 0x01;
                }
                else
                {
                    setBitCode = 0x00;
                }

                // The high byte becomes 0x01 or 0x00 and the low byte is kept: a read of 0xAB12
                // gives 0x0112 for "true" and 0x0012 otherwise.
                writeUshortCode = (ushort)((setBitCode << 8) | (writeUshortCode & 0x00FF));

                // Function 6 writes the single register back; the method returns true only if this
                // write succeeds.
                var writeRes = _client.Write("x=6;" + address, writeUshortCode);
                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }
            }

            return returnBool;
        }

        /// <summary>
        /// 单字节低字节
        /// true 高字节高位写1低位写0
        /// false 高字节高位写0低位写1
        /// </summary>
        public bool WriteBoolStyleLowByte(string address, string boolStyle)
        {
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            ushort writeUshortCode = 0x1234;
            byte setBitCode = 0x01;
            if (_connect_state == Model.ConnectState.Connected)
            {
                var readRes = _client.Read("x=3;" + address, /*寄存器数量*/1);
                if (readRes.IsSuccess)
                {
                    writeUshortCode = _client.ByteTransform.TransUInt16(readRes.Content, 0);
                }
                else
                {
                    return returnBool;
                }

                if (boolStyle == "true")
                {
                    setBitCode = 0x01;
                }
                else
                {
                    setBitCode = 0x00;
                }

                // The low byte is replaced and the high byte kept: 0xAB12 becomes 0xAB01 for
                // "true" and 0xAB00 otherwise.
                writeUshortCode = (ushort)((writeUshortCode & 0xFF00) | setBitCode);

                var writeRes = _client.Write("x=6;" + address, writeUshortCode);
                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }
            }

            return returnBool;
        }

        /// <summary>
        /// 单精度浮点写入
        /// </summary>
        /// <param name="addr">地址</param>
        /// <param name="value">值</param>
        /// <returns></returns>
        public bool WriteRealStyle(string addr, Single value)
        {
            if (!PlcModbusTool.conStation) return false;
            // GetBytes follows the host's byte order; reversing on little-endian hosts yields
            // big-endian bytes, most significant first, on any host.
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            ushort h16 = (ushort)((bytes[0] << 8) | bytes[1]);
            ushort l16 = (ushort)((bytes[2] << 8) | bytes[3]);
            // The low word goes first: 1.0f is 0x3F800000, so h16 = 0x3F80, l16 = 0x0000, and the
            // registers receive 0x0000 then 0x3F80.
            ushort[] cmd_data = new ushort[2] { l16, h16 };
            bool returnBool = false;
            if (_connect_state == Model.ConnectState.Connected)
            {
                // Function 16 writes both words in one request, into addr and the register after
                // it.
                var writeRes = _client.Write("x=16;" + addr, cmd_data);
                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }

            }
            return returnBool;
        }

        /// <summary>
        /// 双字(环境重力值)
        /// </summary>
        /// <param name="addr">地址地址</param>
        /// <param name="inputValue">数字</param>
        /// <returns></returns>
        public bool WriteUintStyle(string addr, uint inputValue)
        {
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            byte[] bytes = BitConverter.GetBytes(inputValue);
            byte[] cmd_data = new byte[4];
            // On a little-endian host 0x12345678 gives bytes 78 56 34 12, reordered to 56 78 12
            // 34. Read as big-endian words that is 0x5678 then 0x1234, the same low-word-first
            // order WriteRealStyle uses.
            cmd_data[0] = bytes[1];
            cmd_data[1] = bytes[0];
            cmd_data[2] = bytes[3];
            cmd_data[3] = bytes[2];
            if (_connect_state == Model.ConnectState.Connected)
            {
                var writeRes = _client.Write("x=16;" + addr, cmd_data);

                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }
            }
            return returnBool;
        }

        public bool WriteStringStyle(string addr, string inputStr)
        {
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            if (_connect_state == Model.ConnectState.Connected)
            {
                // The text is handed to the client with UTF-8 as its encoding, in which an ASCII
                // character takes one byte and a CJK character three.
                var writeRes = _client.Write("x=16;" + addr, inputStr, Encoding.UTF8);
                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }
            }
            return returnBool;
        }

        public bool WriteShortStyle(string addr, ushort inputStr)
        {
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            if (_connect_state == Model.ConnectState.Connected)
            {
                // Function 6 writes the whole 16-bit value to one register with no read first, so
                // every bit of it is replaced.
                var writeRes = _client.Write("x=6;" + addr, inputStr);
                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }
            }
            return returnBool;
        }

        /// <summary>
        /// 写入boolarray
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="bitsToModify"></param>
        /// <returns></returns>
        public bool WriteBoolArrayStyle(string addr, bool[] bitsToModify)
        {

            // bitsToModify needs at least seven entries, which land on bits 0, 1, 2, 3, 6, 14 and
            // 15 in that order. Fewer throws IndexOutOfRangeException once the read has succeeded;
            // extra entries are ignored.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            ushort writeUshortCode = 0x1234;
            if (_connect_state == Model.ConnectState.Connected)
            {
                var readRes = _client.Read("x=3;" + addr, /*寄存器数量*/1);
                if (readRes.IsSuccess)
                {
                    writeUshortCode = _client.ByteTransform.TransUInt16(readRes.Content, 0);
                }
                else
                {
                    return returnBool;
                }

                // result starts as the bits of the read word, so bits 4, 5 and 7 to 13 keep their
                // PLC values.
                bool[] result = HexToBoolArray(writeUshortCode);
                for (int i = 0; i < 16; i++)
                {
                    result[i] = (writeUshortCode & (1 << i)) != 0; // 检查每位是否被设置
                }

                // 设置特定的位
                result[0] = bitsToModify[0]; // 发送器电机！！开始
                result[1] = bitsToModify[1]; // 发送电机反转——右转——
                result[2] = bitsToModify[2]; // 发送电机正转——左转
                result[3] = bitsToModify[3]; // 告警复位——复位
                result[6] = bitsToModify[4]; // 急停信号
                result[14] = bitsToModify[5];// PLC远程复归——复位
                result[15] = bitsToModify[6];// 发送伺服启动——使能

                // Example: a read of 0x0010 with {true,false,false,false,false,false,true} leaves
                // bits 0, 4 and 15 set, so 0x8011 is written.
                ushort newhex = BoolArrayToHex(result);

                // 写入修改后的值
                var writeRes = _client.Write("x=6;" + addr, newhex);
                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }
            }
            return returnBool;
        }

        /// <summary>
        /// Sets bit i when index i is true: {true,false,true, then all false} gives 0x0005. It
        /// returns 0 whenever conStation is false, before the length check, so a wrong-length array
        /// throws ArgumentException only while that flag is true.
        /// </summary>
        public static ushort BoolArrayToHex(bool[] boolArray)
        {
            if (!PlcModbusTool.conStation) return 0;
            if (boolArray.Length != 16)
            {
                throw new ArgumentException("Bool array must have exactly 16 elements");
            }

            ushort hexValue = 0;
            for (int i = 0; i < 16; i++)
            {
                if (boolArray[i])
                {
                    hexValue |= (ushort)(1 << i); // 设置对应的bit位
                }
            }

            return hexValue;
        }

        /// <summary>
        /// The inverse of BoolArrayToHex, with no station check: 0x8001 gives true at indexes 0 and
        /// 15 only.
        /// </summary>
        public static bool[] HexToBoolArray(ushort hex)
        {
            bool[] result = new bool[16];
            for (int i = 0; i < 16; i++)
            {
                result[i] = (hex & (1 << i)) != 0; // 检查每位是否被设置
            }
            return result;
        }

        //让一个数的一个位为1
        public bool WriteOneBitStyle(string addr, int location, bool boolResult)
        {
            // location picks the bit, 0 being the least significant; boolResult true sets it and
            // false clears it, and the rest of the read word is written back unchanged.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;

            ushort writeUshortCode = 0x1234;
            ushort mask = 0x1234;
            if (_connect_state == Model.ConnectState.Connected)
            {

                var readRes = _client.Read("x=3;" + addr, /*寄存器数量*/1);
                if (readRes.IsSuccess)
                {
                    writeUshortCode = _client.ByteTransform.TransUInt16(readRes.Content, 0);
                    if (boolResult)
                    {
                        // Setting bit 2 on 0x00F0 uses mask 0x0004 and gives 0x00F4. In the
                        // default unchecked context a location of 16 to 31 yields a mask whose low
                        // 16 bits are zero, so the word is written back unchanged. C# takes int
                        // shift counts modulo 32, so location 34 acts as bit 2.
                        mask = (ushort)(1 << location);
                        writeUshortCode |= mask;
                    }
                    else
                    {
                        // Clearing bit 4 of 0x00F0: ~0x0010 cast to ushort is 0xFFEF, which gives
                        // 0x00E0.
                        mask = (ushort)(~(1 << location));
                        writeUshortCode &= mask;
                    }
                }
                else
                {
                    return returnBool;
                }

                var writeRes = _client.Write("x=6;" + addr, writeUshortCode);
                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }
            }

            return returnBool;
        }
    }

}
