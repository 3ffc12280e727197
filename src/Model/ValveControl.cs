/*
 * A plain holder of eleven settable bools with no logic; eleven is fewer than the sixteen bits one
 * register word holds.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class ValveControl
    {
        public bool F_BackQi { get; set; }

        public bool F_BlowQi { get; set; }

        public bool F_HighPressureWater { get; set; }

        public bool F_WaferFlushing { get; set; }

        public bool F_OverLiftingCylinder { get; set; }

        public bool F_OverCenterCylinder { get; set; }

        public bool F_CaptureCupCylinder { get; set; }

        public bool F_VacuumSuction { get; set; }

        public bool F_VacuumBlowing { get; set; }

        public bool F_VacuumDrainage { get; set; }

        public bool F_Wash { get; set; }
    }
}
