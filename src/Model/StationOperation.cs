/*
 * A plain holder of three settable bools; no member runs any logic.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class StationOperation
    {
        public bool F_StationSingleAction { get; set; }

        public bool F_StationRepair { get; set; }

        public bool F_StationInitialization { get; set; }
    }
}
