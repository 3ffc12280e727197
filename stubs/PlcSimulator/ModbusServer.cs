// Stand-in for the machine's PLC: a plain Modbus TCP server over one table of 65,536 registers.
// FC 3 and 4 read the table, FC 6 and 16 write it; any other function gets exception 1.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace PlcSimulator
{
    public class ModbusServer
    {
        readonly TcpListener _listener;

        public ModbusServer(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public ushort[] Registers { get; } = new ushort[65536];

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        /// <summary>Starts listening (port 0 picks a free one) and serves every client on its own task.</summary>
        public void Start()
        {
            _listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = await _listener.AcceptTcpClientAsync(); }
                    catch (ObjectDisposedException) { return; }
                    catch (SocketException) { return; }
                    _ = Task.Run(() => Serve(client));
                }
            });
        }

        public void Stop() => _listener.Stop();

        async Task Serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                byte[] header = new byte[7];
                try
                {
                    while (true)
                    {
                        await stream.ReadExactlyAsync(header, 0, 7);
                        byte[] pdu = new byte[((header[4] << 8) | header[5]) - 1];
                        await stream.ReadExactlyAsync(pdu, 0, pdu.Length);
                        byte[] reply = Answer(pdu);
                        byte[] frame = new byte[7 + reply.Length];
                        Array.Copy(header, frame, 4);
                        frame[4] = (byte)((reply.Length + 1) >> 8);
                        frame[5] = (byte)(reply.Length + 1);
                        frame[6] = header[6];
                        reply.CopyTo(frame, 7);
                        await stream.WriteAsync(frame, 0, frame.Length);
                    }
                }
                catch (Exception) { }
            }
        }

        byte[] Answer(byte[] pdu)
        {
            byte function = pdu[0];
            int register = (pdu[1] << 8) | pdu[2];
            int word = (pdu[3] << 8) | pdu[4];
            lock (Registers)
            {
                switch (function)
                {
                    // A standard Modbus server answers exception 3 for a read count outside 1 to
                    // 125 and exception 2 for addresses past the end. This one reads any count and
                    // wraps addresses past 65,535.
                    case 3:
                    case 4:
                        byte[] read = new byte[2 + word * 2];
                        read[0] = function;
                        read[1] = (byte)(word * 2);
                        for (int i = 0; i < word; i++)
                        {
                            ushort value = Registers[(register + i) & 0xFFFF];
                            read[2 + i * 2] = (byte)(value >> 8);
                            read[3 + i * 2] = (byte)value;
                        }
                        return read;
                    case 6:
                        Registers[register] = (ushort)word;
                        return pdu[..5];
                    case 16:
                        for (int i = 0; i < word; i++)
                            Registers[(register + i) & 0xFFFF] = (ushort)((pdu[6 + i * 2] << 8) | pdu[7 + i * 2]);
                        return pdu[..5];
                    default:
                        return new byte[] { (byte)(function | 0x80), 1 };
                }
            }
        }
    }
}
