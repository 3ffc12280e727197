// Stand-in for the machine's PLC: dotnet run --project stubs/PlcSimulator -- [port] (default 502).
using System;
using System.Threading;

namespace PlcSimulator
{
    static class Program
    {
        static void Main(string[] args)
        {
            var server = new ModbusServer(args.Length > 0 ? int.Parse(args[0]) : 502);
            server.Start();
            Console.WriteLine("PLC stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
