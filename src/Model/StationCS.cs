/*
 * A plain holder of wafer data with no logic: 25 numbered ushort fields, waferState00 to
 * waferState24, plus two 25-element ushort arrays, two counts and two alarm words.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class StationCS
    {
        public ushort csAlarmList1 { get; set; }

        public ushort flowerstate { get; set; }

        /// <summary>
        /// Numbering starts at 00, so waferState00 to waferState24 line up with indexes 0 to 24 of
        /// waferStateA and waferStateB.
        /// </summary>
        public ushort waferState00 { get; set; }

        public ushort waferState01 { get; set; }

        public ushort waferState02 { get; set; }

        public ushort waferState03 { get; set; }

        public ushort waferState04 { get; set; }

        public ushort waferState05 { get; set; }

        public ushort waferState06 { get; set; }

        public ushort waferState07 { get; set; }

        public ushort waferState08 { get; set; }

        public ushort waferState09 { get; set; }

        public ushort waferState10 { get; set; }

        public ushort waferState11 { get; set; }

        public ushort waferState12 { get; set; }

        public ushort waferState13 { get; set; }

        public ushort waferState14 { get; set; }

        public ushort waferState15 { get; set; }

        public ushort waferState16 { get; set; }

        public ushort waferState17 { get; set; }

        public ushort waferState18 { get; set; }

        public ushort waferState19 { get; set; }

        public ushort waferState20 { get; set; }

        public ushort waferState21 { get; set; }

        public ushort waferState22 { get; set; }

        public ushort waferState23 { get; set; }

        public ushort waferState24 { get; set; }

        /// <summary>
        /// Each instance gets its own zero-filled 25-element array. The public setter can replace
        /// it with an array of another length or with null, after which indexes 0 to 24 are no
        /// longer assured.
        /// </summary>
        public ushort[] waferStateA { get; set; } = new ushort[25];

        public ushort waferOkCount { get; set; }

        public ushort waferNgCount { get; set; }

        public ushort[] waferStateB { get; set; } = new ushort[25];

        public ushort csAlarmList2 { get; set; }
    }
}
