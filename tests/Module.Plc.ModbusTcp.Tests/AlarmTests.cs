/*
 * Drives the PLC polling through the register table and checks the alarms it raises. Tests set
 * alarm words in Plc.Registers and give Plc.Until the condition each step needs. The checks are on
 * records in Common.operateAlarmLogs and on counts of codes queued in
 * PlcModbusTool.alarmListForSecs on raise and in alarmListForSecsSecure on clear. Cleared alarms
 * are then read back from the SQLite file through Rows, keyed by start time. The queues are static
 * and shared, so tests that count codes first call Plc.Connected and ClearQueues.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.Data.Sqlite;
using Module.Plc.ModbusTcp.Tool;
using RS.BLL;
using RS.Model;
using Xunit;

namespace Module.Plc.ModbusTcp.Tests
{
    public class AlarmTests
    {
        /// <summary>
        /// These are the register numbers of the alarm words the tests set.
        /// </summary>
        const int Scr1WordOne = 1518, Scr1WordTwo = 1519, RobotWord = 4518, SystemWord = 4568;

        /// <summary>
        /// Counts over a ToArray copy instead of enumerating the list itself, which would throw if
        /// the list changed during enumeration.
        /// </summary>
        static int Count(List<string> codes, string code) => codes.ToArray().Count(c => c == code);

        /// <summary>
        /// Skips null entries and gives null while the code has no record, which is why callers use
        /// ?. until it appears.
        /// </summary>
        static OperateAlarmLog Record(string code) => Common.operateAlarmLogs.ToArray().FirstOrDefault(a => a != null && a.alarmLogNum == code);

        /// <summary>
        /// Reads rows from the database file by exact start-time text. The first test expects 4001
        /// and 4003 to share one start time, so one lookup finds both.
        /// </summary>
        static List<(string num, string start, string restore)> Rows(string start)
        {
            var rows = new List<(string, string, string)>();
            using (var connection = new SqliteConnection("Data Source=" + BOperateLogInfo.DbPath))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = "SELECT alarmLogNum, alarmStartTime, alarmRestoreTime FROM OperateAlarmLog WHERE alarmStartTime = @start";
                command.Parameters.AddWithValue("@start", start);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        rows.Add((reader.GetString(0), reader.GetString(1), reader.GetString(2)));
            }
            return rows;
        }

        /// <summary>
        /// Both queues are static and outlive each test, so without this the counts would include
        /// codes from earlier tests.
        /// </summary>
        static void ClearQueues()
        {
            PlcModbusTool.alarmListForSecs.Clear();
            PlcModbusTool.alarmListForSecsSecure.Clear();
        }

        [Fact]
        public void AlarmWord_RaisesOnceAndOnClearSavesTheRecords()
        {
            Plc.Connected();
            ClearQueues();
            // 5 is binary 101, bits 0 and 2 of the first SCR1 word, which the assertions expect as
            // codes 4001 and 4003.
            Plc.Registers[Scr1WordOne] = 5;
            Plc.Until(() => Record("4001")?.alarmStartTime != null && Record("4003")?.alarmStartTime != null);
            Assert.True(PlcModbusTool.isExistAlarm);
            var record = Record("4001");
            Assert.Equal(("SCR1报警", "SCR1"), (record.alarmName, record.alarmDeciveName));
            Assert.Equal(1, Count(PlcModbusTool.alarmListForSecs, "4001"));
            Assert.Equal(1, Count(PlcModbusTool.alarmListForSecs, "4003"));

            // Clearing the word must move each code to the secure queue exactly once and drop
            // isExistAlarm before the saved rows are read.
            Plc.Registers[Scr1WordOne] = 0;
            Plc.Until(() => Count(PlcModbusTool.alarmListForSecsSecure, "4001") == 1 && Count(PlcModbusTool.alarmListForSecsSecure, "4003") == 1);
            Plc.Until(() => !PlcModbusTool.isExistAlarm);
            var rows = Rows(record.alarmStartTime);
            Assert.Equal(new[] { "4001", "4003" }, rows.Select(r => r.num).OrderBy(n => n));
            // Each restore time must parse in the same yyyy/MM/dd HH:mm:ss form that DeleteLog
            // compares against.
            Assert.All(rows, r => DateTime.ParseExact(r.restore, "yyyy/MM/dd HH:mm:ss", null));
        }

        [Fact]
        public void RobotWord_ABitThatStaysSetQueuesItsCodeOnce()
        {
            Plc.Connected();
            ClearQueues();
            // 0b111 sets bits 0 to 2, expected as codes 4217 to 4219 with the device name Robot.
            Plc.Registers[RobotWord] = 0b111;
            Plc.Until(() => Record("4219")?.alarmStartTime != null);
            // The extra wait spans more polling, so a count of one afterwards shows a bit that
            // stays set is not queued again.
            Thread.Sleep(4500);
            foreach (string code in new[] { "4217", "4218", "4219" })
                Assert.Equal(1, Count(PlcModbusTool.alarmListForSecs, code));
            Assert.Equal("Robot", Record("4217").alarmDeciveName);
            Plc.Registers[RobotWord] = 0;
            Plc.Until(() => Count(PlcModbusTool.alarmListForSecsSecure, "4219") == 1);
        }

        [Fact]
        public void SystemWord_Bit5Raises4225AndScr1Code4031KeepsItsOwnStamp()
        {
            Plc.Connected();
            ClearQueues();
            // 0x4000 is bit 14 of the second SCR1 word, expected as code 4031. 4225 must not
            // appear in either queue until the system word is set.
            Plc.Registers[Scr1WordTwo] = 0x4000;
            Plc.Until(() => Record("4031")?.alarmStartTime != null);
            Thread.Sleep(4500);
            Assert.Equal(1, Count(PlcModbusTool.alarmListForSecs, "4031"));
            Assert.Equal(0, Count(PlcModbusTool.alarmListForSecs, "4225") + Count(PlcModbusTool.alarmListForSecsSecure, "4225"));

            // 0x20 is bit 5 of the system word, which must raise 4225 while 4031 is still active.
            Plc.Registers[SystemWord] = 0x20;
            Plc.Until(() => Count(PlcModbusTool.alarmListForSecs, "4225") == 1);
            Plc.Registers[SystemWord] = 0;
            Plc.Registers[Scr1WordTwo] = 0;
            Plc.Until(() => Count(PlcModbusTool.alarmListForSecsSecure, "4225") == 1 && Count(PlcModbusTool.alarmListForSecsSecure, "4031") == 1);
        }

        [Fact]
        public void JudgeExeitAlarm_AnUnknownGroupReturnsNothingAndQueuesNothing()
        {
            Plc.Connected();
            ClearQueues();
            // Sets the private static alarmType by reflection to a group name that should match
            // nothing. JudgeExeitAlarm must then return no codes, even with all 16 bits set.
            typeof(PlcModbusTool).GetField("alarmType", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "scr9list1");
            Assert.Empty(PlcModbusTool.JudgeExeitAlarm(0xFFFF));
            Assert.Empty(PlcModbusTool.alarmListForSecs);
        }

        [Fact]
        public void DeleteLog_RemovesRecordsRestoredMoreThanThirtyDaysAgo()
        {
            var log = new BOperateLogInfo();
            // Restore times 31 and 29 days back sit on either side of the 30-day cutoff. Each is
            // also used as the start time so Rows can find it.
            string old = DateTime.Now.AddDays(-31).ToString("yyyy/MM/dd HH:mm:ss");
            string recent = DateTime.Now.AddDays(-29).ToString("yyyy/MM/dd HH:mm:ss");
            foreach (string restore in new[] { old, recent })
                log.SaveAlarmLogInfo(new OperateAlarmLog { alarmLogNum = "prune", alarmStartTime = restore, alarmRestoreTime = restore });
            log.DeleteLog();
            Assert.Empty(Rows(old));
            Assert.Single(Rows(recent));
        }

        [Fact]
        public void DisConnect_WithNoClientWritesTheErrorLog()
        {
            var tool = Plc.Connected();
            try
            {
                Plc.Dropped(tool);
                // With the client cleared, DisConnect is expected to append 断开连接失败 to the day's
                // file under Log/PlcLog.
                PlcModbusTool._client = null;
                tool.DisConnect();
                string file = Path.Combine(AppContext.BaseDirectory, "Log", "PlcLog", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                Assert.Contains("断开连接失败", File.ReadAllText(file));
            }
            finally
            {
                // Restores a connected tool so later tests do not start from the dropped link.
                Plc.Connected();
            }
        }
    }
}
