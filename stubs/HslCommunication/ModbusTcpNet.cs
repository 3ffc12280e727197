// Replacement for the Modbus client library's TCP client: a real Modbus TCP client with only the
// members that the library calls. Address "x=F;N": the first x= gives the function (3 or 4 read,
// 6 or 16 write), the last field the register.
using System;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using HslCommunication.Core;

namespace HslCommunication.ModBus
{
    public class ModbusTcpNet
    {
        const int MaxReadRegisters = 125;
        readonly string _ip;
        readonly int _port;
        readonly byte _station;
        readonly object _lock = new object();
        TcpClient _tcp;
        ushort _transaction;

        public ModbusTcpNet(string ipAddress, int port, byte station)
        {
            _ip = ipAddress;
            _port = port;
            _station = station;
        }

        public RegisterByteTransform ByteTransform { get; } = new RegisterByteTransform();

        public OperateResult ConnectServer()
        {
            lock (_lock)
            {
                try
                {
                    Open();
                    return OperateResult.Ok();
                }
                catch (Exception ex)
                {
                    return new OperateResult { Message = ex.Message };
                }
            }
        }

        public OperateResult ConnectClose()
        {
            lock (_lock)
            {
                _tcp?.Close();
                _tcp = null;
                return OperateResult.Ok();
            }
        }

        public OperateResult<byte[]> Read(string address, ushort length)
        {
            var (function, register) = Parse(address, 3);
            byte[] content = new byte[length * 2];
            for (int done = 0; done < length; done += MaxReadRegisters)
            {
                int count = Math.Min(MaxReadRegisters, length - done);
                var reply = Request(function, (ushort)(register + done), (ushort)count, null);
                if (!reply.IsSuccess) return reply;
                Array.Copy(reply.Content, 1, content, done * 2, count * 2);
            }
            return OperateResult.Ok(content);
        }

        public OperateResult Write(string address, short value) => Write(address, (ushort)value);

        public OperateResult Write(string address, ushort value) => Write(address, new[] { value });

        public OperateResult Write(string address, ushort[] values) =>
            Write(address, values.SelectMany(v => new[] { (byte)(v >> 8), (byte)v }).ToArray());

        public OperateResult Write(string address, string value, Encoding encoding) => Write(address, encoding.GetBytes(value));

        /// <summary>Writes the bytes over as many registers as they fill; an odd count is padded with a zero.</summary>
        public OperateResult Write(string address, byte[] values)
        {
            var (function, register) = Parse(address, 16);
            if (values.Length % 2 == 1) Array.Resize(ref values, values.Length + 1);
            int count = values.Length / 2;
            if (function == 6 && count == 1)
                return Request(6, register, (ushort)((values[0] << 8) | values[1]), null);
            return Request(16, register, (ushort)count, values);
        }

        /// <summary>
        /// Any s= field is ignored here, so the station is always the one given to the constructor.
        /// The library's own address format can set the station with s=.
        /// </summary>
        static (byte function, ushort register) Parse(string address, byte defaultFunction)
        {
            string[] fields = address.Split(';');
            string first = fields.FirstOrDefault(f => f.StartsWith("x="));
            byte function = first == null ? defaultFunction : byte.Parse(first.Substring(2));
            return (function, ushort.Parse(fields[fields.Length - 1]));
        }

        void Open()
        {
            _tcp?.Close();
            _tcp = new TcpClient();
            if (!_tcp.ConnectAsync(_ip, _port).Wait(3000))
            {
                _tcp.Close();
                _tcp = null;
                throw new TimeoutException("connect to " + _ip + ":" + _port + " timed out");
            }
            _tcp.ReceiveTimeout = 3000;
            _tcp.SendTimeout = 3000;
        }

        /// <summary>
        /// Sends one request (function, register, value or count, data for FC 16) and returns the
        /// reply's PDU after the function code. One request at a time; a broken link is opened again.
        /// </summary>
        OperateResult<byte[]> Request(byte function, ushort register, ushort word, byte[] data)
        {
            lock (_lock)
            {
                try
                {
                    if (_tcp == null || !_tcp.Connected) Open();
                    int pduLength = 5 + (data == null ? 0 : 1 + data.Length);
                    byte[] frame = new byte[7 + pduLength];
                    ushort id = ++_transaction;
                    frame[0] = (byte)(id >> 8); frame[1] = (byte)id;
                    frame[4] = (byte)((pduLength + 1) >> 8); frame[5] = (byte)(pduLength + 1);
                    frame[6] = _station;
                    frame[7] = function;
                    frame[8] = (byte)(register >> 8); frame[9] = (byte)register;
                    frame[10] = (byte)(word >> 8); frame[11] = (byte)word;
                    if (data != null)
                    {
                        frame[12] = (byte)data.Length;
                        data.CopyTo(frame, 13);
                    }
                    NetworkStream stream = _tcp.GetStream();
                    stream.Write(frame, 0, frame.Length);
                    byte[] header = ReadExactly(stream, 7);
                    byte[] pdu = ReadExactly(stream, ((header[4] << 8) | header[5]) - 1);
                    if (pdu[0] != function)
                        return OperateResult.Fail<byte[]>("Modbus exception " + pdu[1] + " for function " + function);
                    return OperateResult.Ok(pdu.Skip(1).ToArray());
                }
                catch (Exception ex)
                {
                    _tcp?.Close();
                    _tcp = null;
                    return OperateResult.Fail<byte[]>(ex.Message);
                }
            }
        }

        static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            stream.ReadExactly(buffer, 0, count);
            return buffer;
        }
    }
}
