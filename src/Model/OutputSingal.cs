/*
 * A plain holder of 80 settable bools with no logic, in five groups of sixteen: host01 to host16,
 * then do1_, do2_, do3_ and d04_, each numbered 00 to 15.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class OutputSingal
    {
        /// <summary>
        /// Host names here count from 01, so position i of this group is host(i+1): position 0 is
        /// host01 and position 15 is host16. This is one above the index, unlike InputSingal, which
        /// starts at host00.
        /// </summary>
        public bool host01 { get; set; }

        public bool host02 { get; set; }

        public bool host03 { get; set; }

        public bool host04 { get; set; }

        public bool host05 { get; set; }

        public bool host06 { get; set; }

        public bool host07 { get; set; }

        public bool host08 { get; set; }

        public bool host09 { get; set; }

        public bool host10 { get; set; }

        public bool host11 { get; set; }

        public bool host12 { get; set; }

        public bool host13 { get; set; }

        public bool host14 { get; set; }

        public bool host15 { get; set; }

        public bool host16 { get; set; }

        /// <summary>
        /// In the do1_ group the suffix 00 to 15 equals the position, so HexToBoolArray index i
        /// lines up with do1_i when copied in order; 0x8000 would set only do1_15.
        /// </summary>
        public bool do1_00 { get; set; }

        public bool do1_01 { get; set; }

        public bool do1_02 { get; set; }

        public bool do1_03 { get; set; }

        public bool do1_04 { get; set; }

        public bool do1_05 { get; set; }

        public bool do1_06 { get; set; }

        public bool do1_07 { get; set; }

        public bool do1_08 { get; set; }

        public bool do1_09 { get; set; }

        public bool do1_10 { get; set; }

        public bool do1_11 { get; set; }

        public bool do1_12 { get; set; }

        public bool do1_13 { get; set; }

        public bool do1_14 { get; set; }

        public bool do1_15 { get; set; }

        /// <summary>
        /// The do2_ group: sixteen bools, suffixes 00 to 15.
        /// </summary>
        public bool do2_00 { get; set; }

        public bool do2_01 { get; set; }

        public bool do2_02 { get; set; }

        public bool do2_03 { get; set; }

        public bool do2_04 { get; set; }

        public bool do2_05 { get; set; }

        public bool do2_06 { get; set; }

        public bool do2_07 { get; set; }

        public bool do2_08 { get; set; }

        public bool do2_09 { get; set; }

        public bool do2_10 { get; set; }

        public bool do2_11 { get; set; }

        public bool do2_12 { get; set; }

        public bool do2_13 { get; set; }

        public bool do2_14 { get; set; }

        public bool do2_15 { get; set; }

        /// <summary>
        /// The do3_ group: sixteen bools, suffixes 00 to 15.
        /// </summary>
        public bool do3_00 { get; set; }

        public bool do3_01 { get; set; }

        public bool do3_02 { get; set; }

        public bool do3_03 { get; set; }

        public bool do3_04 { get; set; }

        public bool do3_05 { get; set; }

        public bool do3_06 { get; set; }

        public bool do3_07 { get; set; }

        public bool do3_08 { get; set; }

        public bool do3_09 { get; set; }

        public bool do3_10 { get; set; }

        public bool do3_11 { get; set; }

        public bool do3_12 { get; set; }

        public bool do3_13 { get; set; }

        public bool do3_14 { get; set; }

        public bool do3_15 { get; set; }

        /// <summary>
        /// The d04_ group is the fourth set of sixteen, with the same 00 to 15 suffixes; d04_15
        /// ends the 80 properties.
        /// </summary>
        public bool d04_00 { get; set; }

        public bool d04_01 { get; set; }

        public bool d04_02 { get; set; }

        public bool d04_03 { get; set; }

        public bool d04_04 { get; set; }

        public bool d04_05 { get; set; }

        public bool d04_06 { get; set; }

        public bool d04_07 { get; set; }

        public bool d04_08 { get; set; }

        public bool d04_09 { get; set; }

        public bool d04_10 { get; set; }

        public bool d04_11 { get; set; }

        public bool d04_12 { get; set; }

        public bool d04_13 { get; set; }

        public bool d04_14 { get; set; }

        public bool d04_15 { get; set; }
    }
}
