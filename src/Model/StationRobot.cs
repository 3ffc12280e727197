/*
 * A plain holder of 27 settable properties with no logic: 15 ushort words, nine bools and three
 * floats.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class StationRobot
    {
        /// <summary>
        /// alarmList1 and alarmList2 are the first and last properties; HexToBoolArray can split
        /// either into sixteen flags, index i for bit i.
        /// </summary>
        public ushort alarmList1 { get; set; }

        public ushort RobotUpFloNum { get; set; }

        public ushort UpTrough { get; set; }

        public ushort RobotDownFloNum { get; set; }

        public ushort DownTrough { get; set; }

        public ushort PBTState { get; set; }

        public ushort alarmNum { get; set; }

        public bool F_TakeSlices { get; set; }

        public bool F_PutSlices { get; set; }

        public bool F_Discontinue { get; set; }

        public bool upFingerVacuumSingal { get; set; }

        public bool downFingerVacuumSingal { get; set; }

        public bool F_ClearAllSlices { get; set; }

        public bool F_FlowerBasketAFindSieces { get; set; }

        public bool F_FlowerBasketBFindSieces { get; set; }

        public bool F_RobotInitialization { get; set; }

        /// <summary>
        /// These three floats are 32 bits each, taking two registers apiece when written with
        /// WriteRealStyle, low word first.
        /// </summary>
        public float upFingerLoaction { get; set; }

        public float downFingerLoaction { get; set; }

        public float rotateLocation { get; set; }

        /// <summary>
        /// From here to F_ArmSelection every property is a ushort, one register each for
        /// WriteShortStyle; the largest storable value is 65535.
        /// </summary>
        public ushort F_HandSpeed { get; set; }

        public ushort F_AutoSpeed { get; set; }

        public ushort F_TakeSlicesStation { get; set; }

        public ushort F_TakeSlicesTrough { get; set; }

        public ushort F_PutSlicesStation { get; set; }

        public ushort F_PutSlicesTrough { get; set; }

        public ushort F_ArmSelection { get; set; }

        public ushort alarmList2 { get; set; }
    }
}
