/*
 * A plain holder of 80 settable bools with no logic, in five groups of sixteen: host00 to host15,
 * then di1_ to di4_, each numbered 00 to 15.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class InputSingal
    {
        /// <summary>
        /// Sixteen per group is the width HexToBoolArray returns and BoolArrayToHex demands;
        /// HexToBoolArray of 0x0005 is true at indexes 0 and 2, the places host00 and host02 hold
        /// in this group's order.
        /// </summary>
        public bool host00 { get; set; }

        public bool host01 { get; set; }

        public bool host02 { get; set; }

        public bool host03 { get; set; }

        public bool host04 { get; set; }

        public bool host05 { get; set; }

        public bool host06 { get; set; }

        public bool host07 { get; set; }

        /// <summary>
        /// host08 to host15 sit at positions 8 to 15 of the group, which is the high byte of a word
        /// if the group is filled from HexToBoolArray in order.
        /// </summary>
        public bool host08 { get; set; }

        public bool host09 { get; set; }

        public bool host10 { get; set; }

        public bool host11 { get; set; }

        public bool host12 { get; set; }

        public bool host13 { get; set; }

        public bool host14 { get; set; }

        public bool host15 { get; set; }

        /// <summary>
        /// First of di1_00 to di1_15; the two-digit suffix runs 00 to 15, so it equals the position
        /// within the group.
        /// </summary>
        public bool di1_00 { get; set; }

        public bool di1_01 { get; set; }

        public bool di1_02 { get; set; }

        public bool di1_03 { get; set; }

        public bool di1_04 { get; set; }

        public bool di1_05 { get; set; }

        public bool di1_06 { get; set; }

        public bool di1_07 { get; set; }

        public bool di1_08 { get; set; }

        public bool di1_09 { get; set; }

        public bool di1_10 { get; set; }

        public bool di1_11 { get; set; }

        public bool di1_12 { get; set; }

        public bool di1_13 { get; set; }

        public bool di1_14 { get; set; }

        public bool di1_15 { get; set; }

        /// <summary>
        /// The di2_ group: sixteen bools with the same 00 to 15 suffixes as di1_.
        /// </summary>
        public bool di2_00 { get; set; }

        public bool di2_01 { get; set; }

        public bool di2_02 { get; set; }

        public bool di2_03 { get; set; }

        public bool di2_04 { get; set; }

        public bool di2_05 { get; set; }

        public bool di2_06 { get; set; }

        public bool di2_07 { get; set; }

        public bool di2_08 { get; set; }

        public bool di2_09 { get; set; }

        public bool di2_10 { get; set; }

        public bool di2_11 { get; set; }

        public bool di2_12 { get; set; }

        public bool di2_13 { get; set; }

        public bool di2_14 { get; set; }

        public bool di2_15 { get; set; }

        /// <summary>
        /// The di3_ group: sixteen bools, suffixes 00 to 15.
        /// </summary>
        public bool di3_00 { get; set; }

        public bool di3_01 { get; set; }

        public bool di3_02 { get; set; }

        public bool di3_03 { get; set; }

        public bool di3_04 { get; set; }

        public bool di3_05 { get; set; }

        public bool di3_06 { get; set; }

        public bool di3_07 { get; set; }

        public bool di3_08 { get; set; }

        public bool di3_09 { get; set; }

        public bool di3_10 { get; set; }

        public bool di3_11 { get; set; }

        public bool di3_12 { get; set; }

        public bool di3_13 { get; set; }

        public bool di3_14 { get; set; }

        public bool di3_15 { get; set; }

        /// <summary>
        /// The di4_ group, the last sixteen; di4_15 ends the 80 properties.
        /// </summary>
        public bool di4_00 { get; set; }

        public bool di4_01 { get; set; }

        public bool di4_02 { get; set; }

        public bool di4_03 { get; set; }

        public bool di4_04 { get; set; }

        public bool di4_05 { get; set; }

        public bool di4_06 { get; set; }

        public bool di4_07 { get; set; }

        public bool di4_08 { get; set; }

        public bool di4_09 { get; set; }

        public bool di4_10 { get; set; }

        public bool di4_11 { get; set; }

        public bool di4_12 { get; set; }

        public bool di4_13 { get; set; }

        public bool di4_14 { get; set; }

        public bool di4_15 { get; set; }
    }
}
