using HslCommunication.ModBus;
using Module.Plc.ModbusTcp.Model;
using Monitor.LogService;
using RS.BLL;
using RS.Common;
using RS.Model;
using System;
using System.Net.NetworkInformation;
using System.Threading;


namespace Module.Plc.ModbusTcp.Tool
{
    public partial class PlcModbusTool
    {
        /// <summary>
        /// 生成PPT需要的报警数据
        /// </summary>
        /// <param name="alarmName"></param>
        /// <param name="content"></param>
        /// <param name="DeciveName"></param>
        /// <param name="alarmStartTime"></param>
        /// <returns></returns>
        public static OperateAlarmLog CreatAlarmContent(string alarmName, string content, string DeciveName,  string alarmStartTime)
        {
            OperateAlarmLog info = new OperateAlarmLog();
            string alarmLogNum;
            // If the content has no code in armAnCode, alarmLogNum is left null.
            publicProgram.armAnCode.TryGetValue(content, out alarmLogNum);
            info.alarmLogNum = alarmLogNum;
            info.alarmName = alarmName;
            info.alarmContent = content;
            // Dashes become slashes so the start time matches the restore time's "yyyy/MM/dd
            // HH:mm:ss" form.
            info.alarmStartTime = alarmStartTime.Replace("-", "/");
            // The restore time is the moment this record is built.
            info.alarmRestoreTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
            info.alarmDeciveName = DeciveName;
            bOperateLogInfo.SaveAlarmLogInfo(info);
            return info;
        }
        /// <summary>
        /// 返回鎯宠操作日志数据，不保存数据库防止重复
        /// </summary>
        /// <param name="alarmName"></param>
        /// <param name="content"></param>
        /// <param name="DeciveName"></param>
        /// <param name="alarmStartTime"></param>
        /// <returns></returns>
        public static OperateAlarmLog CreatAlarmContentNoSave(string alarmName, string content, string DeciveName, string alarmStartTime)
        {
            OperateAlarmLog info = new OperateAlarmLog();
            // With a null start time an empty record is returned with all fields unset.
            if (alarmStartTime != null)
            {
                string alarmLogNum;
                publicProgram.armAnCode.TryGetValue(content, out alarmLogNum);
                info.alarmLogNum = alarmLogNum;
                info.alarmName = alarmName;
                info.alarmContent = content;
                info.alarmStartTime = alarmStartTime.Replace("-", "/");
                info.alarmRestoreTime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                info.alarmDeciveName = DeciveName;
            }
            return info;
        }
        /// <summary>
        /// 连接进程
        /// </summary>
        public void Connect()
        {
            try
            {
                // Nothing is attempted when the ping fails, and the connection state is left
                // unchanged.
                if (PingHelper.PingConnect(_ipaddr))
                {
                    if (_client == null)
                    {
                        _client = new ModbusTcpNet(_ipaddr, _port, _site);
                    }
                    if (_client != null)
                    {
                        _connect_state = ConnectState.Connecting;
                        // A new client is always built here, even when one exists, so each call
                        // closes the old one and opens a fresh ModbusTcpNet with the current
                        // address, port and site.
                        _client.ConnectClose();
                        _client = new ModbusTcpNet(_ipaddr, _port, _site);
                        var openResult = _client.ConnectServer();
                        if (openResult.IsSuccess)
                        {
                            _connect_state = ConnectState.Connected;
                        }
                        else
                        {
                            _connect_state = ConnectState.Disconnected;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.LogInstance.WriteLog("连接失败" + ex.ToString(), LogType.Error, "PlcLog");
            }
        }
        /// <summary>
        /// 断开连接
        /// </summary>
        public void DisConnect()
        {
            try
            {
                // Throws if Connect never created a client; the exception is caught and logged
                // below.
                var closeResult = _client.ConnectClose();
                if (closeResult.IsSuccess == true)
                {
                    // The state changes only when the close succeeds, so a failed close leaves the
                    // old state.
                    _connect_state = ConnectState.Disconnected;
                }
            }
            catch (Exception ex)
            {
                Log.LogInstance.WriteLog("断开连接失败" + ex.ToString(), LogType.Error, "PlcLog");
            }
        }
        /// <summary>
        /// 开启心跳线程
        /// </summary>
        public void StartWriteHeartBeatThread()
        {
            // The thread only starts when Connect has already succeeded; calling this earlier does
            // nothing.
            if (_connect_state == ConnectState.Connected)
            {
                // The heartbeat runs on its own thread so the caller is not held up by the
                // one-second sleep.
                Thread thread = new Thread(this.WriteHeartbeat);
                // Background thread, so it never keeps the process alive at exit.
                thread.IsBackground = true;
                thread.Start();
            }
        }
        /// <summary>
        /// 心态PLC
        /// dbblock.寄存器地址
        /// </summary>
        public void WriteHeartbeat()
        {
            while (true)
            {
                if (_connect_state == ConnectState.Connected)
                {
                    // Writes once a second, while connected, for as long as the process runs.
                    // Writes the value 1 as a 16-bit register to address "x=6;1", function 6 register 1
                    // in HslCommunication's address syntax; the write result is not checked.
                    _client.Write("x=6;1", (short)1);
                }
                Thread.Sleep(1000);
            }
        }
    }
}
