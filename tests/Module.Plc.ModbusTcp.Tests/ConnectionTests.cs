/*
 * Checks how PlcModbusTool handles its connection to the PLC register table. It covers explicit
 * Connect and DisConnect, the reconnect loop after a drop, the PLC断线 alarm the loop raises, and
 * the heartbeat write. Tests that break the link end with Plc.Connected in a finally block, so the
 * next test starts connected.
 */
using System.Linq;
using Module.Plc.ModbusTcp.Model;
using Module.Plc.ModbusTcp.Tool;
using Xunit;

namespace Module.Plc.ModbusTcp.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectAndDisConnect_SetTheState()
        {
            var tool = Plc.Connected();
            tool.DisConnect();
            Assert.Equal(ConnectState.Disconnected, tool.ConnectState);
            tool.Connect();
            Assert.Equal(ConnectState.Connected, tool.ConnectState);
            try
            {
                // A tool aimed at Plc.DeadPort must not reach Connected.
                var dead = new PlcModbusTool("127.0.0.1", Plc.DeadPort());
                dead.Connect();
                Assert.NotEqual(ConnectState.Connected, dead.ConnectState);
            }
            finally
            {
                Plc.Connected();
            }
        }

        [Fact]
        public void ReconnectLoop_ConnectsAgainAfterADrop()
        {
            var tool = Plc.Connected();
            tool.DisConnect();
            // No Connect call follows, so Connected can only come from the loop reconnecting on
            // its own.
            Plc.Until(() => PlcModbusTool.conStation && tool.ConnectState == ConnectState.Connected);
        }

        [Fact]
        public void ReconnectLoop_ReportsACableFaultFromTheSecondPassWithTheStartTimeOfEachDrop()
        {
            var tool = Plc.Connected();
            try
            {
                string first = Drop(tool);
                Plc.Connected();
                string second = Drop(tool);
                // Compared as ordinal text, so the second drop's start time must sort strictly
                // after the first and cannot reuse its stamp.
                Assert.True(string.CompareOrdinal(second, first) > 0, second + " is not later than " + first);
            }
            finally
            {
                Plc.Connected();
            }
        }

        [Fact]
        public void ReconnectLoop_ReportsAConnectThatIsRefused()
        {
            var tool = Plc.Connected();
            try
            {
                // Waits until no earlier PLC断线 alarm remains, so the one found below belongs to
                // this drop.
                Plc.Until(() => !Common.operateAlarmLogs.ToArray().Any(a => a.alarmName == "PLC断线"));
                // The tool is created only for its side effects. After it, DisConnect on the
                // existing tool must leave it Disconnected and raise PLC断线.
                new PlcModbusTool("127.0.0.1", Plc.DeadPort());
                tool.DisConnect();
                Plc.Until(() => Common.operateAlarmLogs.ToArray().Any(a => a.alarmName == "PLC断线" && a.alarmStartTime != null));
                Assert.Equal(ConnectState.Disconnected, tool.ConnectState);
            }
            finally
            {
                Plc.Connected();
            }
        }

        /// <summary>An empty address answers no ping, so the loop reports a cable fault.</summary>
        static string Drop(PlcModbusTool tool)
        {
            Plc.Until(() => !Common.operateAlarmLogs.ToArray().Any(a => a.alarmName == "PLC断线"));
            Plc.Dropped(tool);
            Plc.Until(() => Common.operateAlarmLogs.ToArray().Any(a => a.alarmName == "PLC断线"));
            // Exactly one record may exist, the cable-fault alarm for the PLC device.
            var alarm = Assert.Single(Common.operateAlarmLogs.ToArray());
            Assert.Equal("与PLC之间网线故障", alarm.alarmContent);
            Assert.Equal("PLC", alarm.alarmDeciveName);
            return alarm.alarmStartTime;
        }

        [Fact]
        public void Heartbeat_KeepsWritingOneToRegisterOne()
        {
            var tool = Plc.Connected();
            Plc.Registers[1] = 0;
            tool.StartWriteHeartBeatThread();
            Plc.Until(() => Plc.Registers[1] == 1);
            // Zeroing register 1 a second time shows the heartbeat keeps writing rather than
            // writing once.
            Plc.Registers[1] = 0;
            Plc.Until(() => Plc.Registers[1] == 1);
        }
    }
}
