/*
 * Keeps one Modbus TCP link to a PLC alive and turns its state into entries in the shared
 * Common.operateAlarmLogs list. StartColDataThread starts three background loops: a PLC state
 * reader, a one-second reconnect watchdog, and an hourly deletion of operation logs. The watchdog
 * rebuilds the client whenever the connection state is not Connected, and records a disconnection
 * alarm from the first failed pass onward. Once started through StartColDataThreadArm,
 * monitorAlarm rebuilds the alarm list every two seconds while connected, setting alarmType before
 * each JudgeExeitAlarm call. Connection fields are static, so every instance and every thread sees
 * the same client, address and state.
 */
using HslCommunication;
using HslCommunication.ModBus;
using System;
using System.Collections.Generic;
using System.Threading;

using RS.BLL;
using RS.Common;
using RS.Model;
using Module.Plc.ModbusTcp.Model;

namespace Module.Plc.ModbusTcp.Tool
{
    /// <summary>
    /// ModbusTcp工具类
    /// </summary>
    public partial class PlcModbusTool
    {
        #region 成员
        private bool allowSendEvent1 = true;
        private bool allowSendEvent2 = true;
        private bool allowSendEvent3 = true;
        private bool allowSendEvent4 = true;
        private bool allowSendEvent5 = true;
        private bool allowSendEvent6 = true;
        private bool allowSendEvent7 = true;
        private bool allowSendEvent8 = true;

        private string _devNo = "001";
        private string _devname = "PLC";//设备名称
        private int _connecttimeout = 10;//超时时间
        private int _keepalive = 30;//当设置为RTU模式时有效

        private bool _is_read = true;
        #endregion

        #region 属性
        /// <summary>
        /// ModbusTcp实例
        /// </summary>
        public ModbusTcpNet Client
        {
            // The static KeepPlcConnected loop replaces the same _client field, so a client
            // assigned here is closed and swapped out on the next reconnect.
            get { return _client; }
            set { _client = value; }
        }

        public string DevNo
        {
            get { return _devNo; }
            set { _devNo = value; }
        }
        /// <summary>
        /// 设备名称
        /// </summary>
        public string DevName
        {
            get { return _devname; }
            set { _devname = value; }
        }
        /// <summary>
        /// IP
        /// </summary>
        public string IpAddr
        {
            get { return _ipaddr; }
            set { _ipaddr = value; }
        }
        /// <summary>
        /// 端口号 默认502
        /// </summary>
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }
        /// <summary>
        /// 站点好 Modbus建议默认1
        /// </summary>
        public byte Site
        {
            get { return _site; }
            set { _site = value; }
        }
        /// <summary>
        /// 连接超时时间 建议3-10秒
        /// </summary>
        public int ConnectTimeOut
        {
            get { return _connecttimeout; }
            set { _connecttimeout = value; }
        }
        /// <summary>
        /// 当设置为RTU模式时有效
        /// </summary>
        public int KeepAlive
        {
            get { return _keepalive; }
            set { _keepalive = value; }
        }
        /// <summary>
        /// 连接状态
        /// </summary>
        public ConnectState ConnectState
        {
            // This writes the static state that the watchdog and monitorAlarm read. Setting any
            // value other than Connected makes the watchdog ping and rebuild the client on its
            // next pass.
            get { return _connect_state; }
            set { _connect_state = value; }
        }
        /// <summary>
        /// 是否采集数据
        /// </summary>
        public bool F_IsRead
        {
            get { return _is_read; }
            set { _is_read = value; }
        }
        #endregion

        #region 方法
        public PlcModbusTool()
        {
            if (!Authorization.SetAuthorizationCode("YOUR_HSL_AUTHORIZATION_CODE"))
            {
            }
        }

        /// <summary>
        ///带PLC的构
        /// </summary>
        /// <param name="ipAddr"></param>
        /// <param name="port"></param>
        public PlcModbusTool(string ipAddr, int port)
        {
            if (!Authorization.SetAuthorizationCode("YOUR_HSL_AUTHORIZATION_CODE"))
            {
            }
            // These are the static fields the watchdog connects with, so the address and port from
            // the most recently built tool apply to every instance.
            _ipaddr = ipAddr;
            _port = port;

        }

        /// <summary>
        /// Static entry point, meant to be called once; each call starts another set of endless
        /// loops.
        /// </summary>
        public static void StartColDataThread()
        {
            Thread readStateThread = new Thread(RealTimeReadPlcState);
            readStateThread.IsBackground = true;
            readStateThread.Start();
            // Each thread start is followed by a 200 ms pause, so this call blocks for about 600
            // ms in total.
            Thread.Sleep(200);

            Thread reconnectThread = new Thread(KeepPlcConnected);
            reconnectThread.IsBackground = true;
            reconnectThread.Start();
            Thread.Sleep(200);

            //定时删除操作日志
            Thread readStateDeleteLogThread = new Thread(AssignmentInfoDele);
            readStateDeleteLogThread.IsBackground = true;
            readStateDeleteLogThread.Start();
            Thread.Sleep(200);
        }
        //每小时删除操作日志
        public static void AssignmentInfoDele()
        {
            // The first deletion runs as soon as the thread starts, then every 3,600,000 ms, which
            // is one hour. The loop never exits; it ends only because the thread is a background
            // thread.
            while (true)
            {
                bOperateLogInfo.DeleteLog();
                Thread.Sleep(3600000);
            }
        }

        /// <summary>
        /// Instance method, because monitorAlarm runs on this object; the caller blocks for 200 ms
        /// after the start.
        /// </summary>
        public void StartColDataThreadArm()
        {
            Thread readStateThread = new Thread(monitorAlarm);
            readStateThread.IsBackground = true;
            readStateThread.Start();
            Thread.Sleep(200);
        }
        //用于报警实时读取
        public void StartColDataThreadArm2()
        {
            // Starts RealTimeReadPlcAlArmState on a background thread, again pausing the caller
            // for 200 ms.
            Thread readStateThread = new Thread(RealTimeReadPlcAlArmState);
            readStateThread.IsBackground = true;
            readStateThread.Start();
            Thread.Sleep(200);
        }

        private static void KeepPlcConnected()
        {
            while (true)
            {
                // conStation is recomputed from _connect_state on every pass, so any value set
                // elsewhere is overwritten here within a second.
                if (_connect_state == ConnectState.Connected)
                {
                    conStation = true;
                }
                else
                {
                    conStation = false;
                }
                if (conStation == false)
                {
                    // isExistAlarm is raised on every pass while the link is down, before any
                    // reconnect attempt.
                    isExistAlarm = true;
                    // A ping gates the attempt: if the host does not answer, no client is built
                    // and only the cable-fault alarm path below runs.
                    if (PingHelper.PingConnect(_ipaddr))
                    {


                        try
                        {
                            // A new client is built on every attempt; the previous instance is
                            // closed and replaced rather than reconnected.
                            _client?.ConnectClose();
                            // The client is built from the current _ipaddr, _port and _site, so
                            // changes made through IpAddr, Port or Site take effect on the next
                            // reconnect.
                            _client = new ModbusTcpNet(_ipaddr, _port, _site);
                            OperateResult connect = _client.ConnectServer();
                            // A failed connect result is handled as a thrown exception: the catch
                            // below marks the link down and raises the alarm.
                            if (!connect.IsSuccess)
                            {
                                throw new Exception(connect.Message);
                            }
                            if (connect.IsSuccess)
                            {
                                // A successful connect clears PLCArmTime, so the next outage
                                // starts a fresh timestamp. The old disconnect entry stays in the
                                // list until monitorAlarm clears it on its next connected pass.
                                _connect_state = ConnectState.Connected;
                                conStation = true;
                                PLCArmTime = null;
                            }
                            if (connect.IsSuccess)
                            {
                                conStation = true;
                            }
                        }

                        catch (Exception ex)
                        {
                            // The state stays Disconnected, so the next pass, one second later,
                            // tries again with a brand-new client.
                            _connect_state = ConnectState.Disconnected;
                            

                            // Alarms are raised in two steps. Say the first failure happens at
                            // 10:00:00: it only stores that time. The pass at 10:00:01 finds the
                            // time set and posts an entry whose start time is 10:00:00.
                            if(PLCArmTime != null)
                            {
                                // Clearing before adding keeps exactly one entry in the list while
                                // disconnected. It is refreshed every second with the latest
                                // exception text.
                                Common.operateAlarmLogs.Clear();
                                OperateAlarmLog operateAlarmLog = new OperateAlarmLog();
                                operateAlarmLog.alarmStartTime = PLCArmTime;
                                operateAlarmLog.alarmLogNum = "PLC ARM";
                                operateAlarmLog.alarmName = "PLC断线";
                                operateAlarmLog.alarmContent = ex.ToString();
                                operateAlarmLog.alarmDeciveName = "PLC";
                                Common.operateAlarmLogs.Add(operateAlarmLog);
                            }
                            else
                            {
                                PLCArmTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            

                        }
                    }
                    else
                    {
                        // Same two-step timing as the connect-failure path, but the content is a
                        // fixed message that blames the network cable rather than an exception.
                        if (PLCArmTime != null)
                        {
                            Common.operateAlarmLogs.Clear();
                            OperateAlarmLog operateAlarmLog = new OperateAlarmLog();
                            operateAlarmLog.alarmStartTime = PLCArmTime;
                            operateAlarmLog.alarmLogNum = "PLC ARM";
                            operateAlarmLog.alarmName = "PLC断线";
                            operateAlarmLog.alarmContent = "与PLC之间网线故障";
                            operateAlarmLog.alarmDeciveName = "PLC";
                            Common.operateAlarmLogs.Add(operateAlarmLog);
                        }
                        else
                        {
                            PLCArmTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                }
                // With a one-second period, an outage appears in the alarm list on the second
                // failed pass, about one second after it began.
                Thread.Sleep(1000);
            }
        }

        //与plc实时进行报警检测
        public void monitorAlarm()
        {
            while (true)
            {
                // While disconnected, this loop leaves the list alone, so the watchdog's
                // disconnect entry is not wiped.
                if (_connect_state == ConnectState.Connected)
                {
                    // The list is rebuilt from scratch on each pass. An alarm therefore disappears
                    // as soon as JudgeExeitAlarm stops returning it, and any leftover disconnect
                    // entry is removed.
                    Common.operateAlarmLogs.Clear();

                    //车间1
                    alarmType = "scr1list1";
                    // Each workshop station contributes two lists, read in a fixed order: station
                    // 1 list one, then list two, then station 2, and so on.
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationInfo_scr1.alarmListOne));

                    alarmType = "scr1list2";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationInfo_scr1.alarmListTwo));


                    //车间2
                    alarmType = "scr2list1";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationInfo_scr2.alarmListOne));

                    alarmType = "scr2list2";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationInfo_scr2.alarmListTwo));

                    //车间3
                    alarmType = "scr3list1";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationInfo_scr3.alarmListOne));

                    alarmType = "scr3list2";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationInfo_scr3.alarmListTwo));
                    //车间4
                    alarmType = "scr4list1";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationInfo_scr4.alarmListOne));

                    alarmType = "scr4list2";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationInfo_scr4.alarmListTwo));

                    //CS1
                    alarmType = "cs1";
                    // CS1, CS2, CA, robot and system each contribute a single list, appended after
                    // the four workshop stations.
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationCS1.csAlarmList1));

                    //CS2
                    alarmType = "cs2";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationCS2.csAlarmList1));

                    //CA
                    alarmType = "ca";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationCA.caAlarmList1));

                    //机械手
                    alarmType = "robot";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.stationRobot.alarmList1));

                    //system
                    alarmType = "system";
                    Common.operateAlarmLogs.AddRange(JudgeExeitAlarm(Common.equipmentSystem.sysAlarmList1));
                }
                // The two-second period sets how quickly a new or cleared PLC alarm shows up in
                // Common.operateAlarmLogs.
                Thread.Sleep(2000);
            }

        }

        #endregion

    }
}
