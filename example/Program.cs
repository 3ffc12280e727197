// The library's one example: it plays the host (the machine's screens).
// dotnet run --project example -- <ip> <port> [register=value ...]
using System;
using System.Threading;
using Module.Plc.ModbusTcp.Tool;

namespace Example
{
    static class Program
    {
        /// <summary>
        /// args[0] is the PLC host and args[1] the port; every later argument is one register=value
        /// pair. Returns 1 if the station flag stays false through the wait, otherwise 0.
        /// </summary>
        static int Main(string[] args)
        {
            var tool = new PlcModbusTool(args[0], int.Parse(args[1]));
            tool.Connect();
            PlcModbusTool.StartColDataThread();
            tool.StartColDataThreadArm2();
            tool.StartColDataThreadArm();
            tool.StartWriteHeartBeatThread();
            new Common().GetNowFristPage("[操作]");

            // At most ten checks 500 ms apart, about five seconds, ending early once conStation
            // turns true.
            for (int i = 0; i < 10 && !PlcModbusTool.conStation; i++)
                Thread.Sleep(500);
            if (!PlcModbusTool.conStation)
            {
                Console.WriteLine("The PLC at " + args[0] + ":" + args[1] + " does not answer.");
                return 1;
            }
            Console.WriteLine("Connected to " + args[0] + ":" + args[1]);

            for (int i = 2; i < args.Length; i++)
            {
                // For "100=7" pair is {"100","7"}: the text before '=' is the address, and the
                // value must parse as 0 to 65535 or ushort.Parse throws. An argument without '='
                // throws at pair[1].
                string[] pair = args[i].Split('=');
                tool.WriteShortStyle(pair[0], ushort.Parse(pair[1]));
                Console.WriteLine("-- register " + pair[0] + " = " + pair[1]);
                // Five status dumps one second apart follow each write, so each pair gets about
                // five seconds before the next.
                for (int second = 0; second < 5; second++)
                {
                    Thread.Sleep(1000);
                    Show(tool);
                }
            }
            return 0;
        }

        /// <summary>
        /// Prints one snapshot per call: the tool's connection state, the alarm flag, each operate
        /// alarm log entry on its own line, then three lists joined by commas.
        /// </summary>
        static void Show(PlcModbusTool tool)
        {
            Console.WriteLine("state " + tool.ConnectState + ", isExistAlarm " + PlcModbusTool.isExistAlarm);
            foreach (var alarm in Common.operateAlarmLogs.ToArray())
                Console.WriteLine("  alarm " + alarm.alarmLogNum + " " + alarm.alarmName + " " + alarm.alarmContent + " since " + alarm.alarmStartTime);
            Console.WriteLine("  alarmListForSecs: " + string.Join(",", PlcModbusTool.alarmListForSecs.ToArray()));
            Console.WriteLine("  alarmListForSecsSecure: " + string.Join(",", PlcModbusTool.alarmListForSecsSecure.ToArray()));
            Console.WriteLine("  eqpSystemRemoteEvents: " + string.Join(",", PlcModbusTool.eqpSystemRemoteEvents.ToArray()));
        }
    }
}
