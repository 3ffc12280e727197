/*
 * A plain holder of twelve settable properties with no logic: nine ushort words, one string, and
 * two uint values that fit the two-register form WriteUintStyle writes.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class StationInfo
    {
        public ushort alarmListOne { get; set; }

        public ushort alarmListTwo { get; set; }

        public ushort replaceHeadCount { get; set; }

        public string recipeName { get; set; }

        public ushort executionSteps { get; set; }

        public uint recipeNowTime { get; set; }

        public ushort stationState { get; set; }

        public ushort flowerBasketNum { get; set; }

        public ushort troughNum { get; set; }

        public ushort face { get; set; }

        public uint syetemCount { get; set; }

        public ushort recipeAllStep { get; set; }
    }
}
