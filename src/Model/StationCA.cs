/*
 * A plain holder of eleven settable properties with no logic: six ushort words, among them
 * caAlarmList1 and caAlarmList2, then five bools.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class StationCA
    {
        public ushort caAlarmList1 { get; set; }

        public ushort caStationState { get; set; }

        public ushort flowerBasketNum { get; set; }

        public ushort troughNum { get; set; }

        public ushort face { get; set; }

        public ushort caAlarmList2 { get; set; }

        public bool F_StationInitialization { get; set; }

        public bool F_StationSingleAction { get; set; }

        public bool F_VacuumSuction { get; set; }

        public bool F_BearingPlatformCylinder { get; set; }

        public bool F_TopSidemCylinder { get; set; }
    }
}
