/*
 * A plain holder of eleven settable properties with no logic: five floats, which fit the
 * two-register form WriteRealStyle writes, then six bools.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class Overturn
    {
        public float F_CurrentLocation { get; set; }

        public float F_OverturnLocation { get; set; }

        public float F_OverturnSpeed { get; set; }

        public float F_HomeSpeed { get; set; }

        public float F_HomeShifting { get; set; }

        public bool F_ForewardJog { get; set; }

        public bool F_ReversalJog { get; set; }

        public bool F_HandHome { get; set; }

        public bool F_HandOverturn { get; set; }

        public bool F_Sor { get; set; }

        public bool F_Spl { get; set; }
    }
}
