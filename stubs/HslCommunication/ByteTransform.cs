// Replacement for the Modbus client library's byte transform: registers arrive high byte first,
// and a 32-bit value high word first.
using System;
using System.Text;

namespace HslCommunication.Core
{
    public class RegisterByteTransform
    {
        public ushort TransUInt16(byte[] buffer, int index) => (ushort)((buffer[index] << 8) | buffer[index + 1]);

        public uint TransUInt32(byte[] buffer, int index) => ((uint)TransUInt16(buffer, index) << 16) | TransUInt16(buffer, index + 2);

        public byte[] TransByte(byte[] buffer, int index, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(buffer, index, result, 0, length);
            return result;
        }

        /// <summary>Decodes a fixed-length text field, zero padding included.</summary>
        public string TransString(byte[] buffer, int index, int length, Encoding encoding) => encoding.GetString(buffer, index, length);
    }
}
