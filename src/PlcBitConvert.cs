/*
 * Unpacks a 16-bit register into 16 flags, least significant bit first: the low byte fills indexes
 * 0–7 and the high byte fills 8–15, each through GetBooleanArray.
 */
namespace Module.Plc.ModbusTcp.Tool
{
    class PlcBitConvert
    {
        //16位数值解析成16个布尔量状态
        public static bool[] UInt16ToBoolArray(ushort val)
        {
            bool[] boolResult = new bool[16];
            byte High = (byte)(val / 256); //高八位(高字节)
            byte Low = (byte)(val % 256);  //低八位(低字节)
            bool[] L = GetBooleanArray(Low);
            bool[] H = GetBooleanArray(High);
            for (int i = 0; i < 8; i++)
            {
                // For example, 0x0102 sets index 1 from low byte 2 and index 8 from high byte 1.
                boolResult[i] = L[i];
                boolResult[i + 8] = H[i];
            }
            return boolResult;
        }
        /// <summary>
        /// 分析8位 转换bool
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool[] GetBooleanArray(byte b)
        {
            bool[] array = new bool[8];
            for (int i = 0; i <= 7; i++)
            {
                // Tests the lowest bit, then shifts right, so 5 gives true, false, true, then
                // false.
                array[i] = (b & 1) == 1;
                b = (byte)(b >> 1);
            }
            return array;
        }
    }
}
