using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Module.Plc.ModbusTcp.Model;
using Module.Plc.ModbusTcp.Tool;
using PlcSimulator;
using Xunit;

namespace Module.Plc.ModbusTcp.Tests
{
    /// <summary>
    /// The PLC stand-in on a free loopback port, and the library joined to it as the host joins it:
    /// the static loops and the alarm loops are started once for the whole test run.
    /// </summary>
    static class Plc
    {
        public static readonly ModbusServer Server = Start();
        static PlcModbusTool tool;

        static ModbusServer Start()
        {
            var server = new ModbusServer(0);
            server.Start();
            return server;
        }

        /// <summary>Points the library at the stand-in and waits until the reconnect loop has the link up.</summary>
        public static PlcModbusTool Connected()
        {
            var current = new PlcModbusTool("127.0.0.1", Server.Port);
            if (tool == null)
            {
                tool = current;
                PlcModbusTool.StartColDataThread();
                tool.StartColDataThreadArm2();
                tool.StartColDataThreadArm();
            }
            Until(() => PlcModbusTool.conStation && PlcModbusTool._connect_state == ConnectState.Connected);
            return tool;
        }

        /// <summary>Drops the link: an empty address answers no ping, so the reconnect loop cannot bring it back.</summary>
        public static void Dropped(PlcModbusTool tool)
        {
            new PlcModbusTool("", Server.Port);
            tool.DisConnect();
            Until(() => !PlcModbusTool.conStation);
        }

        /// <summary>A loopback port that nothing listens on: the host answers ping, the connect is refused.</summary>
        public static int DeadPort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static ushort[] Registers => Server.Registers;

        /// <summary>Waits for a condition that the library's loops bring about; the shared lists are unlocked, so a read that races a loop is tried again.</summary>
        public static void Until(Func<bool> condition, int seconds = 15)
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                try
                {
                    if (condition()) return;
                }
                catch (Exception) { }
                Thread.Sleep(50);
            }
            Assert.True(condition(), "condition not met within " + seconds + " s");
        }
    }
}
