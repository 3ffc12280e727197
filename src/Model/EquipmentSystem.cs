/*
 * A plain holder of 34 settable properties with no logic: three strings, one uint, eight ushort
 * words and 22 bools.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class EquipmentSystem
    {
        /// <summary>
        /// A 16-bit word; HexToBoolArray splits such a word into 16 flags, index i for bit i, and
        /// can do the same for sysAlarmList2.
        /// </summary>
        public ushort sysAlarmList1 { get; set; }

        /// <summary>
        /// Strings such as this go out through WriteStringStyle as UTF-8, where one CJK character
        /// takes three bytes and an ASCII character takes one.
        /// </summary>
        public string F_Cs1_WorkRecipeName { get; set; }

        public bool F_Cs1_SizeSelect { get; set; }

        public bool F_Cs1_SingleDoubleSided { get; set; }

        public string F_Operator { get; set; }

        public string F_Cs2_WorkRecipeName { get; set; }

        public bool F_Cs2_SizeSelect { get; set; }

        public bool F_Cs2_SingleDoubleSided { get; set; }

        public bool F_illumination { get; set; }

        public bool F_initialize { get; set; }

        public bool F_ControlMode { get; set; }

        public bool F_AlarmSilence { get; set; }

        /// <summary>
        /// 32-bit unsigned, 0 to 4294967295; WriteUintStyle sends such a value as two registers,
        /// low word first.
        /// </summary>
        public uint EuqipmentSystemCount { get; set; }

        public ushort F_AdjustpositionPieces { get; set; }

        public ushort F_ChangeBrushCount { get; set; }

        public ushort F_BrushStandbyClose { get; set; }

        public bool F_Cs1_EntranceGuard { get; set; }

        public bool F_Cs2_EntranceGuard { get; set; }

        public bool F_Scr1_EntranceGuard { get; set; }

        public bool F_Scr2_EntranceGuard { get; set; }

        public bool F_Scr3_EntranceGuard { get; set; }

        public bool F_Scr4_EntranceGuard { get; set; }

        public ushort sysAlarmList2 { get; set; }

        public ushort F_SecsControlState { get; set; }

        public ushort euqipmentState { get; set; }

        public ushort seceEuqipmentState { get; set; }

        /// <summary>
        /// Eight bools: four for basket 1, then the same four names for basket 2 in the same order.
        /// </summary>
        public bool _flowerBasket1_Feeding { get; set; }

        public bool _flowerBasket1_Blanking { get; set; }

        public bool _flowerBasket1_StartJobs { get; set; }

        public bool _flowerBasket1_EndJobs { get; set; }

        public bool _flowerBasket2_Feeding { get; set; }

        public bool _flowerBasket2_Blanking { get; set; }

        public bool _flowerBasket2_StartJobs { get; set; }

        public bool _flowerBasket2_EndJobs { get; set; }
    }
}
