/*
 * Stores alarm records in a SQLite table. Each public call opens its own connection through Open,
 * which creates the OperateAlarmLog table if it is missing. It then runs one parameterized
 * statement through Execute and disposes the connection. SaveAlarmLogInfo adds one row per record,
 * and DeleteLog removes rows restored more than 30 days ago.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using RS.Model;

namespace RS.BLL
{
    /// <summary>
    /// 报警记录存储: the alarm records in the SQLite file OperateLog.db beside the assembly.
    /// </summary>
    public class BOperateLogInfo
    {
        public static readonly string DbPath = Path.Combine(AppContext.BaseDirectory, "OperateLog.db");

        SqliteConnection Open()
        {
            var connection = new SqliteConnection("Data Source=" + DbPath);
            connection.Open();
            // This runs on every open, so the first save or delete after the file is removed
            // recreates the table. All columns are TEXT, and the INSERT gives the six values in
            // this column order.
            Execute(connection, "CREATE TABLE IF NOT EXISTS OperateAlarmLog (alarmLogNum TEXT, alarmName TEXT, alarmContent TEXT, "
                + "alarmStartTime TEXT, alarmRestoreTime TEXT, alarmDeciveName TEXT)");
            return connection;
        }

        static void Execute(SqliteConnection connection, string sql, params (string name, object value)[] parameters)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                foreach (var (name, value) in parameters)
                    command.Parameters.AddWithValue(name, value ?? DBNull.Value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>保存报警记录</summary>
        public void SaveAlarmLogInfo(OperateAlarmLog info)
        {
            using (var connection = Open())
                Execute(connection, "INSERT INTO OperateAlarmLog VALUES (@num, @name, @content, @start, @restore, @device)",
                    ("@num", info.alarmLogNum), ("@name", info.alarmName), ("@content", info.alarmContent),
                    ("@start", info.alarmStartTime), ("@restore", info.alarmRestoreTime), ("@device", info.alarmDeciveName));
        }

        /// <summary>删除30天前恢复的报警记录 (restore times are "yyyy/MM/dd HH:mm:ss", so text order is time order)</summary>
        public void DeleteLog()
        {
            using (var connection = Open())
                Execute(connection, "DELETE FROM OperateAlarmLog WHERE alarmRestoreTime < @cutoff",
                    ("@cutoff", DateTime.Now.AddDays(-30).ToString("yyyy/MM/dd HH:mm:ss")));
        }
    }
}
