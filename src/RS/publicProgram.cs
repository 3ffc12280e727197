using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RS.Common
{
    public static class publicProgram
    {
        /// <summary>
        /// 报警内容 → 报警代码, read from AlarmCodes.txt beside the assembly (code, tab, text on each line).
        /// </summary>
        public static Dictionary<string, string> armAnCode = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "AlarmCodes.txt"))
            .Select(line => line.Split('\t'))
            .Where(fields => fields.Length == 2)
            .ToDictionary(fields => fields[1], fields => fields[0]);
    }
}
