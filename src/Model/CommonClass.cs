/*
 * A plain holder of 28 settable properties with no logic: 17 floats, 10 bools and one uint. Values
 * change only when other code assigns them.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class CommonClass
    {
        /// <summary>
        /// Each float here is 32 bits, the size WriteRealStyle splits across two registers, low
        /// word first.
        /// </summary>
        public float F_ActualVelocity { get; set; }

        public float F_ActualPosition { get; set; }

        public bool F_Enable { get; set; }

        public bool F_Home_Ok { get; set; }

        public float F_Acceleration { get; set; }

        public float F_Deceleration { get; set; }

        public float F_Velocity_M4 { get; set; }

        /// <summary>
        /// The only uint, with range 0 to 4294967295; WriteUintStyle is the writer that takes this
        /// type.
        /// </summary>
        public uint F_ErrorCode { get; set; }

        public bool F_Sor { get; set; }

        public bool F_Home { get; set; }

        public bool F_Op_M { get; set; }

        public bool F_Spl { get; set; }

        public float F_Home_Offset { get; set; }

        public float F_Home_Hspeed { get; set; }

        public float F_Position_M0 { get; set; }

        public float F_Velocity_M0 { get; set; }

        public float F_Position_M8 { get; set; }

        public float F_Position_M9 { get; set; }

        public bool F_Svon { get; set; }

        public bool F_Jog_Rev { get; set; }

        public bool F__Reserve3 { get; set; }

        public bool F__Reserve4 { get; set; }

        public float F_Velocity_M1 { get; set; }

        public float F_Position_M1 { get; set; }

        public float F_Position_M7 { get; set; }

        public float F_Torque_M0 { get; set; }

        public float F_Distance_M0 { get; set; }

        public float F_Velocity_M2 { get; set; }
    }
}
