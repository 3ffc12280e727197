/*
 * Holds the shared static state of the PlcModbusTool partial class; no methods are declared here.
 * It covers the Modbus TCP client (HslCommunication's ModbusTcpNet) with its fixed endpoint, port
 * 502 and station byte 1, and the connection state, which starts at ConnectState.Close. It also
 * keeps alarm and online flags, two alarm lists, a list for SECS control-mode events, an arm
 * alignment time string and a long run of string slots. Every field is static and is initialized
 * once, when the type is first used, so all code in the class works on one shared copy. The lists
 * are created once and are never replaced here, so anything added to them stays visible to every
 * later reader. _client starts null and must be assigned before any member dereferences it.
 */
using HslCommunication;
using HslCommunication.ModBus;
using Module.Plc.ModbusTcp.Model;
using Monitor.LogService;
using RS.BLL;
using RS.Model;
using System;
using System.Collections.Generic;
using System.Timers;

namespace Module.Plc.ModbusTcp.Tool
{
    public partial class PlcModbusTool
    {
        /// <summary>
        /// 机械手对位时间
        /// </summary>
        public static string PLCArmTime = null;
        /// <summary>
        /// One Random instance is shared by the whole class and created once at type
        /// initialization. Callers therefore draw successive values from a single sequence rather
        /// than creating a new generator on each call, because instances created close together can
        /// repeat the same values.
        /// </summary>
        static Random random = new Random();
        /// <summary>
        /// A single BOperateLogInfo from the RS.BLL layer is created when the type initializes and
        /// is reused by every member of the class instead of being built per call.
        /// </summary>
        static BOperateLogInfo bOperateLogInfo = new BOperateLogInfo();
        /// <summary>
        /// 判断是否存在报警
        /// </summary>
        public static bool isExistAlarm = false;

        /// <summary>
        /// Private, so only members of PlcModbusTool, in any of its partial files, can read or
        /// change it. It starts as an empty string rather than null, unlike PLCArmTime.
        /// </summary>
        private static string alarmType = "";

        /// <summary>
        /// 判断是否为联机状态
        /// </summary>
        public static bool conStation = false;

        /// <summary>
        /// 设备报警事件
        /// </summary>
        public static List<string> alarmListForSecs = new List<string>();

        /// <summary>
        /// 产品报警事件
        /// </summary>
        public static List<string> alarmListForSecsSecure = new List<string>();

        /// <summary>
        /// SECS中用于存储对应控制方式的数组
        /// </summary>
        public static List<string> eqpSystemRemoteEvents = new List<string>();

        /// <summary>
        ///  PLC通信连接
        /// </summary>
        public static ModbusTcpNet _client = null;

        /// <summary>
        /// 通信地址IP
        /// </summary>
        static string _ipaddr = "192.168.1.5";

        /// <summary>
        /// 端口号
        /// </summary>
        static int _port = 502;

        /// <summary>
        /// 机位号
        /// </summary>
        static byte _site = 1;

        /// <summary>
        /// 连接状态，是否已连接
        /// </summary>
        public static ConnectState _connect_state = ConnectState.Close;

        #region 上位机合并定时器字符串
        /// <summary>
        /// These are string slots grouped under the host merged-timer region: dateTime01 through
        /// dateTime152 here, 152 in all, plus the six scr-named ones that follow. Each is private,
        /// static and starts null, and each keeps the last value written to it for the life of the
        /// process. Code in the class can therefore compare a new string against the one stored in
        /// its own slot on a later call. Each slot is independent, so adding another one means
        /// declaring a new field alongside these.
        /// </summary>
        static string dateTime01 = null;
        static string dateTime02 = null;
        static string dateTime03 = null;
        static string dateTime04 = null;
        static string dateTime05 = null;
        static string dateTime06 = null;
        static string dateTime07 = null;
        static string dateTime08 = null;
        static string dateTime09 = null;
        static string dateTime10 = null;
        static string dateTime11 = null;
        static string dateTime12 = null;
        static string dateTime13 = null;
        static string dateTime14 = null;
        static string dateTime15 = null;
        static string dateTime16 = null;
        static string dateTime17 = null;
        static string dateTime18 = null;
        static string dateTime19 = null;
        static string dateTime20 = null;
        static string dateTime21 = null;
        static string dateTime22 = null;
        static string dateTime23 = null;
        static string dateTime24 = null;
        static string dateTime25 = null;
        static string dateTime26 = null;
        static string dateTime27 = null;
        static string dateTime28 = null;
        static string dateTime29 = null;
        static string dateTime30 = null;
        static string dateTime31 = null;
        static string dateTime32 = null;
        static string dateTime33 = null;
        static string dateTime34 = null;
        static string dateTime35 = null;
        static string dateTime36 = null;
        static string dateTime37 = null;
        static string dateTime38 = null;
        static string dateTime39 = null;
        static string dateTime40 = null;
        static string dateTime41 = null;
        static string dateTime42 = null;
        static string dateTime43 = null;
        static string dateTime44 = null;
        static string dateTime45 = null;
        static string dateTime46 = null;
        static string dateTime47 = null;
        static string dateTime48 = null;
        static string dateTime49 = null;
        static string dateTime50 = null;
        static string dateTime51 = null;
        static string dateTime52 = null;
        static string dateTime53 = null;
        static string dateTime54 = null;
        static string dateTime55 = null;
        static string dateTime56 = null;
        static string dateTime57 = null;
        static string dateTime58 = null;
        static string dateTime59 = null;
        static string dateTime60 = null;
        static string dateTime61 = null;
        static string dateTime62 = null;
        static string dateTime63 = null;
        static string dateTime64 = null;
        static string dateTime65 = null;
        static string dateTime66 = null;
        static string dateTime67 = null;
        static string dateTime68 = null;
        static string dateTime69 = null;
        static string dateTime70 = null;
        static string dateTime71 = null;
        static string dateTime72 = null;
        static string dateTime73 = null;
        static string dateTime74 = null;
        static string dateTime75 = null;
        static string dateTime76 = null;
        static string dateTime77 = null;
        static string dateTime78 = null;
        static string dateTime79 = null;
        static string dateTime80 = null;
        static string dateTime81 = null;
        static string dateTime82 = null;
        static string dateTime83 = null;
        static string dateTime84 = null;
        static string dateTime85 = null;
        static string dateTime86 = null;
        static string dateTime87 = null;
        static string dateTime88 = null;
        static string dateTime89 = null;
        static string dateTime90 = null;
        static string dateTime91 = null;
        static string dateTime92 = null;
        static string dateTime93 = null;
        static string dateTime94 = null;
        static string dateTime95 = null;
        static string dateTime96 = null;
        static string dateTime97 = null;
        static string dateTime98 = null;
        static string dateTime99 = null;
        static string dateTime100 = null;
        static string dateTime101 = null;
        static string dateTime102 = null;
        static string dateTime103 = null;
        static string dateTime104 = null;
        static string dateTime105 = null;
        static string dateTime106 = null;
        static string dateTime107 = null;
        static string dateTime108 = null;
        static string dateTime109 = null;
        static string dateTime110 = null;
        static string dateTime111 = null;
        static string dateTime112 = null;
        static string dateTime113 = null;
        static string dateTime114 = null;
        static string dateTime115 = null;
        static string dateTime116 = null;
        static string dateTime117 = null;
        static string dateTime118 = null;
        static string dateTime119 = null;
        static string dateTime120 = null;
        static string dateTime121 = null;
        static string dateTime122 = null;
        static string dateTime123 = null;
        static string dateTime124 = null;
        static string dateTime125 = null;
        static string dateTime126 = null;
        static string dateTime127 = null;
        static string dateTime128 = null;
        static string dateTime129 = null;
        static string dateTime130 = null;
        static string dateTime131 = null;
        static string dateTime132 = null;
        static string dateTime133 = null;
        static string dateTime134 = null;
        static string dateTime135 = null;
        static string dateTime136 = null;
        static string dateTime137 = null;
        static string dateTime138 = null;
        static string dateTime139 = null;
        static string dateTime140 = null;
        static string dateTime141 = null;
        static string dateTime142 = null;
        static string dateTime143 = null;
        static string dateTime144 = null;
        static string dateTime145 = null;
        static string dateTime146 = null;
        static string dateTime147 = null;
        static string dateTime148 = null;
        static string dateTime149 = null;
        static string dateTime150 = null;
        static string dateTime151 = null;
        static string dateTime152 = null;
        /// <summary>
        /// Six more slots in the same region follow the dateTimescrNlist2_14 / _15 pattern, for N =
        /// 2, 3 and 4. Like the numbered ones above, they start null and are private to the class.
        /// </summary>
        static string dateTimescr2list2_14 = null;
        static string dateTimescr2list2_15 = null;
        static string dateTimescr3list2_14 = null;
        static string dateTimescr3list2_15 = null;
        static string dateTimescr4list2_14 = null;
        static string dateTimescr4list2_15 = null;

        #endregion
        /// <summary>
        /// Public and static, so code outside the class can read or overwrite it directly. It
        /// starts as an empty string, not null, and holds only the most recent value assigned to
        /// it.
        /// </summary>
        public static string brushHeadChangePrompt = "";

    }
}
