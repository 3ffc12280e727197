/*
 * Drives PLC holding registers over Modbus TCP as one-shot commands. One method packs a float into
 * two registers and writes them; the rest read a single register and pass a string "true" or
 * "false" for its high or low byte to WriteBoolStyleHighByte or WriteBoolStyleLowByte. Every
 * method first checks the static flag PlcModbusTool.conStation, which all instances share, and
 * does nothing when it is false. Toggle methods choose the value from the byte they just read, so
 * each call asks for the opposite state. Press and release methods write a fixed value and use the
 * read only as a gate on a working connection.
 */
using System;

namespace Module.Plc.ModbusTcp.Tool
{
    public partial class PlcModbusTool
    {
        /// <summary>
        /// Writes a 32-bit float into two consecutive registers at addr, low word first. Returns
        /// true only when conStation is set, the state is Connected and the client reports success.
        /// A failed write returns false without a retry.
        /// </summary>
        public bool CommonWriteRealStyle(string addr, System.Single value)
        {
            if (!PlcModbusTool.conStation) return false;
            // GetBytes yields host byte order, so reversing on little-endian hosts puts the most
            // significant byte first and makes the split below the same on any host.
            byte[] bytes = BitConverter.GetBytes(value);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            // h16 carries the sign, exponent and top mantissa bits, and l16 the rest. Example:
            // 1.0f is 0x3F800000, so bytes are 3F 80 00 00, h16 = 0x3F80 and l16 = 0x0000.
            ushort h16 = (ushort)((bytes[0] << 8) | bytes[1]);
            ushort l16 = (ushort)((bytes[2] << 8) | bytes[3]);
            // The low word goes first, so 1.0f is sent as registers {0x0000, 0x3F80}. Anything
            // reading this float back must swap the two words before decoding.
            ushort[] cmd_data = new ushort[2] { l16, h16 };
            bool returnBool = false;
            // Unlike the register commands below, this also requires the instance connection
            // state, so it returns false in any state other than Connected, even while conStation
            // is true.
            if (_connect_state == Model.ConnectState.Connected)
            {
                // The x=16 prefix asks for Modbus function 16, so both words are written in one
                // request.
                var writeRes = _client.Write("x=16;" + addr, cmd_data);
                if (writeRes.IsSuccess)
                {
                    returnBool = true;
                }

            }
            return returnBool;
        }


        #region  控制识别码对照表
        /// <summary>
        ///  SVON 控制//可用
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool SVON(string strAddress)
        {
            // Toggle: reads one register, asks for "false" if its low byte is exactly 1 and "true"
            // otherwise. Example: 0x0001 writes false, while 0x0000 or 0x0002 writes true. A
            // failed read writes nothing. returnBool is never changed, so the result is false on
            // every path.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                // TransByte copies the two register bytes in wire order, so bytes[0] is the high
                // byte and bytes[1] is the low byte.
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                // ToString() == "1" compares the decimal text of the byte, so only the value 1
                // counts as on.
                if (bytes[1].ToString() == "1")
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }

        /// <summary>
        /// Home//可用
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool Home(string strAddress)
        {
            // Same low-byte toggle as SVON on the caller's register. A failed read leaves the
            // register untouched.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "1")
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }

        /// <summary>
        ///  OP-M控制//可用
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool Op_M(string strAddress)
        {
            // Same low-byte toggle as SVON and Home. The result is false whatever happens, so
            // callers must read the register back to learn its state.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "1")
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }

        /// <summary>
        ///  T/B手动模式  正转点击//可用
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool JogFwdDown(string strAddress)
        {
            // Press action: both branches ask for "true" on the low byte, so the read only decides
            // whether any write happens. JogFwdUp is the matching release on the same byte.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                // The byte test does not change the value written here.
                if (bytes[1].ToString() == "1")
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "true");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// T / B 手动 模式：正转弹出
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool JogFwdUp(string strAddress)
        {
            // Release action: both branches ask for "false" on the low byte. Called after
            // JogFwdDown it ends the press; called on a cleared byte it rewrites the same value.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "1")
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "false");
                }
            }
            return returnBool;
        }

        /// <summary>
        ///  JOG-RevDown ： T / B 手动 模式：反转点击//可用
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool JogRevDown(string strAddress)
        {
            // Like JogFwdDown but on the high byte (bytes[0]), so forward and reverse can be
            // driven on the two halves of one register address.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[0].ToString() == "1")
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "true");
                }
                else
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// T/B 手动 模式 反转弹出
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool JogRevUp(string strAddress)
        {
            // Release pair of JogRevDown: both branches ask for "false" on the high byte after a
            // successful read.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[0].ToString() == "1")
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "false");
                }
            }
            return returnBool;
        }

        /// <summary>
        /// 阀控制 高字节
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool ValveControlHighOrder(string strAddress)
        {
            // Toggle on the high byte: exactly 1 writes false, anything else writes true. Example:
            // 0x0100 has high byte 1 and writes false, while 0x0001 has high byte 0 and writes
            // true.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[0].ToString() == "1")
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// 阀控制 低字节  //可用
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool ValveControlLowOrder(string strAddress)
        {
            // Same toggle on the low byte, so this and ValveControlHighOrder can work the two
            // halves of one register address.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "1")
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }

        /// <summary>
        /// 鼠标左键按下 高字节 //可用
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool MouseDownHighOrder(string strAddress)
        {
            // Fixed-value press on the high byte: both branches ask for "true". MouseUpHighOrder
            // is the matching release.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[0].ToString() == "1")
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "true");
                }
                else
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// 鼠标左键按下//可用
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool MouseDownLowOrder(string strAddress)
        {
            // Low-byte counterpart of MouseDownHighOrder. It asks for "true" after any successful
            // read.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "1")
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "true");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "true");
                }
            }
            return returnBool;
        }

        /// <summary>
        /// 鼠标左键抬起 高字节
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool MouseUpHighOrder(string strAddress)
        {
            // Release on the high byte: it asks for "false" after a successful read, whatever the
            // byte held.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[0].ToString() == "1")
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleHighByte("x=3;" + strAddress, "false");
                }
            }
            return returnBool;
        }

        /// <summary>
        /// 鼠标左键抬起
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public bool MouseUpLowOrder(string strAddress)
        {
            // Release on the low byte, pairing with MouseDownLowOrder.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;" + strAddress, 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "1")
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "false");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;" + strAddress, "false");
                }
            }
            return returnBool;
        }

        /// <summary>
        /// 真空吸附
        /// </summary>
        /// <returns></returns>
        public bool CaVacuumSuction()
        {
            // Toggle on the low byte of fixed register 4400, tested against 0 instead of 1. Only 0
            // writes true, and any other value writes false. Example: a low byte of 2 writes false
            // here, where SVON's test would write true.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4400", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "0")
                {
                    WriteBoolStyleLowByte("x=3;4400", "true");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;4400", "false");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// 台  高字节 CA 台阶的脉冲  
        /// </summary>
        /// <returns></returns>
        public bool CaStage()
        {
            // Shares register 4400 with CaVacuumSuction but toggles the high byte, so the two
            // commands act on separate halves of one register. Example: 4400 = 0x0001 has high
            // byte 0 and writes true.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4400", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[0].ToString() == "0")
                {
                    WriteBoolStyleHighByte("x=3;4400", "true");
                }
                else
                {
                    WriteBoolStyleHighByte("x=3;4400", "false");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// 定心缸 CA 定心气缸展开
        /// </summary>
        /// <returns></returns>
        public bool CaCenteringCylinder()
        {
            // Same zero-tested low-byte toggle as CaVacuumSuction, on register 4401.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4401", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "0")
                {
                    WriteBoolStyleLowByte("x=3;4401", "true");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;4401", "false");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// Ⅰ缸 低字节 CA 初始缸伸出
        /// </summary>
        /// <returns></returns>
        public bool CaInitializationDown()
        {
            // Fixed press on the low byte of 4410: both branches ask for "true".
            // CaInitializationUp asks for "false" on the same byte.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4410", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "0")
                {
                    WriteBoolStyleLowByte("x=3;4410", "true");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;4410", "true");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// Ⅰ缸 低字节 CA 初始缸缩回
        /// </summary>
        /// <returns></returns>
        public bool CaInitializationUp()
        {
            // Both branches ask for "false" on the low byte of 4410, whatever the read returned.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4410", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "0")
                {
                    WriteBoolStyleLowByte("x=3;4410", "false");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;4410", "false");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// Ⅰ缸 高字节 CA 单动缸伸出
        /// </summary>
        /// <returns></returns>
        public bool CaSingleActionDown()
        {
            // Works on the high byte of 4410, the other half of the register used by the two
            // CaInitialization methods.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4410", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                // This sets the high byte of 4410 to 0x01 whatever it was.
                if (bytes[0].ToString() == "0")
                {
                    WriteBoolStyleHighByte("x=3;4410", "true");
                }
                else
                {
                    WriteBoolStyleHighByte("x=3;4410", "true");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// Ⅰ缸 高字节 CA 单动缸缩回
        /// </summary>
        /// <returns></returns>
        public bool CaSingleActionUp()
        {
            // Release pair of CaSingleActionDown: both branches ask for "false" on the high byte
            // of 4410.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4410", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[0].ToString() == "0")
                {
                    WriteBoolStyleHighByte("x=3;4410", "false");
                }
                else
                {
                    WriteBoolStyleHighByte("x=3;4410", "false");
                }
            }
            return returnBool;
        }
        /// <summary>
        /// Ⅱ缸 低字节 CA 维修缸伸出
        /// </summary>
        /// <returns></returns>
        public bool CaRepairDown()
        {
            // Fixed press on the low byte of 4411: both branches ask for "true" after a successful
            // read.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4411", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "0")
                {
                    WriteBoolStyleLowByte("x=3;4411", "true");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;4411", "true");
                }
            }
            return returnBool;
        }
        /// <summary>
        ///  Ⅱ缸 低字节 CA 维修缸缩回
        /// </summary>
        /// <returns></returns>
        public bool CaRepairUp()
        {
            // Both branches ask for "false" on the low byte of 4411. No method in this class
            // addresses the high byte of 4411.
            if (!PlcModbusTool.conStation) return false;
            bool returnBool = false;
            var readRes = _client.Read("x=3;4411", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                if (bytes[1].ToString() == "0")
                {
                    WriteBoolStyleLowByte("x=3;4411", "false");
                }
                else
                {
                    WriteBoolStyleLowByte("x=3;4411", "false");
                }
            }
            return returnBool;
        }

        /// <summary>
        /// 低字节 T / B 手动 模式：第一灯位，O: 自动 手动 , 1 :自动
        /// </summary>
        /// <returns></returns>
        public string ManualautomaticNum()
        {
            // Returns the low byte of register 4801 as decimal text. It returns an empty string
            // when conStation is false or the read fails, so "" means no reading rather than a
            // state. Example: register 0x0102 gives "2".
            if (!PlcModbusTool.conStation) return "";
            string returnStr = "";
            var readRes = _client.Read("x=3;4801", /*寄存器数量*/1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                returnStr = bytes[1].ToString();
            }
            return returnStr;
        }


        /// <summary>
        /// 高字节 T / B 手动 模式：第一灯位，O: 自动 手动 , 1 :自动
        /// </summary>
        /// <returns></returns>
        public string Manualautomatic()
        {
            // Reads the same register 4801 but returns its high byte, so 0x0102 gives "1". A
            // caller needing both bytes makes two separate reads, which can see different values
            // if the PLC changes the register between them.
            if (!PlcModbusTool.conStation) return "";
            string returnStr = "";
            var readRes = _client.Read("x=3;4801", 1);
            if (readRes.IsSuccess)
            {
                var bytes = _client.ByteTransform.TransByte(readRes.Content, 0, 2);
                returnStr=  bytes[0].ToString();
            }
            return returnStr;
        }
        #endregion
    }
}
