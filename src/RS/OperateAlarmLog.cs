namespace RS.Model
{
    /// <summary>
    /// 报警记录: one alarm episode, its code, names and start and restore times.
    /// </summary>
    public class OperateAlarmLog
    {
        public string alarmLogNum { get; set; }

        public string alarmName { get; set; }

        public string alarmContent { get; set; }

        public string alarmStartTime { get; set; }

        public string alarmRestoreTime { get; set; }

        public string alarmDeciveName { get; set; }
    }
}
