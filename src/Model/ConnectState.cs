/*
 * Values run from Close 0 to Disconnected 3; writes need Connected.
 */
namespace Module.Plc.ModbusTcp.Model
{
    /// <summary>
    /// 连接状态
    /// </summary>
    public enum ConnectState
    {
        Close,
        Connecting,
        Connected,
        Disconnected
    }
}
