/*
 * A plain holder of 120 settable ushort properties with no logic, in four groups, scr1 to scr4,
 * each numbered 1 to 30. There is no array or indexer, so code that walks the values must name
 * each property. Each value fits one 16-bit register, the size WriteShortStyle writes with
 * function 6.
 */
namespace Module.Plc.ModbusTcp.Model
{
    public class RecipeContent
    {
        /// <summary>
        /// The scr1 group starts at 1, not 0, so position i in a list of thirty maps to
        /// scr1RecipeContent(i+1), and scr1RecipeContent30 ends the group. Each ushort holds 0 to
        /// 65535; in the default unchecked context a cast wraps, so (ushort)65536 stores 0 and
        /// (ushort)(-1) stores 65535.
        /// </summary>
        public ushort scr1RecipeContent1 { get; set; }

        public ushort scr1RecipeContent2 { get; set; }

        public ushort scr1RecipeContent3 { get; set; }

        public ushort scr1RecipeContent4 { get; set; }

        public ushort scr1RecipeContent5 { get; set; }

        public ushort scr1RecipeContent6 { get; set; }

        public ushort scr1RecipeContent7 { get; set; }

        public ushort scr1RecipeContent8 { get; set; }

        public ushort scr1RecipeContent9 { get; set; }

        public ushort scr1RecipeContent10 { get; set; }

        public ushort scr1RecipeContent11 { get; set; }

        public ushort scr1RecipeContent12 { get; set; }

        public ushort scr1RecipeContent13 { get; set; }

        public ushort scr1RecipeContent14 { get; set; }

        public ushort scr1RecipeContent15 { get; set; }

        public ushort scr1RecipeContent16 { get; set; }

        public ushort scr1RecipeContent17 { get; set; }

        public ushort scr1RecipeContent18 { get; set; }

        public ushort scr1RecipeContent19 { get; set; }

        public ushort scr1RecipeContent20 { get; set; }

        public ushort scr1RecipeContent21 { get; set; }

        public ushort scr1RecipeContent22 { get; set; }

        public ushort scr1RecipeContent23 { get; set; }

        public ushort scr1RecipeContent24 { get; set; }

        public ushort scr1RecipeContent25 { get; set; }

        public ushort scr1RecipeContent26 { get; set; }

        public ushort scr1RecipeContent27 { get; set; }

        public ushort scr1RecipeContent28 { get; set; }

        public ushort scr1RecipeContent29 { get; set; }

        public ushort scr1RecipeContent30 { get; set; }

        /// <summary>
        /// The scr2 group: thirty values with the same 1 to 30 numbering as scr1.
        /// </summary>
        public ushort scr2RecipeContent1 { get; set; }

        public ushort scr2RecipeContent2 { get; set; }

        public ushort scr2RecipeContent3 { get; set; }

        public ushort scr2RecipeContent4 { get; set; }

        public ushort scr2RecipeContent5 { get; set; }

        public ushort scr2RecipeContent6 { get; set; }

        public ushort scr2RecipeContent7 { get; set; }

        public ushort scr2RecipeContent8 { get; set; }

        public ushort scr2RecipeContent9 { get; set; }

        public ushort scr2RecipeContent10 { get; set; }

        public ushort scr2RecipeContent11 { get; set; }

        public ushort scr2RecipeContent12 { get; set; }

        public ushort scr2RecipeContent13 { get; set; }

        public ushort scr2RecipeContent14 { get; set; }

        public ushort scr2RecipeContent15 { get; set; }

        public ushort scr2RecipeContent16 { get; set; }

        public ushort scr2RecipeContent17 { get; set; }

        public ushort scr2RecipeContent18 { get; set; }

        public ushort scr2RecipeContent19 { get; set; }

        public ushort scr2RecipeContent20 { get; set; }

        public ushort scr2RecipeContent21 { get; set; }

        public ushort scr2RecipeContent22 { get; set; }

        public ushort scr2RecipeContent23 { get; set; }

        public ushort scr2RecipeContent24 { get; set; }

        public ushort scr2RecipeContent25 { get; set; }

        public ushort scr2RecipeContent26 { get; set; }

        public ushort scr2RecipeContent27 { get; set; }

        public ushort scr2RecipeContent28 { get; set; }

        public ushort scr2RecipeContent29 { get; set; }

        public ushort scr2RecipeContent30 { get; set; }

        /// <summary>
        /// The scr3 group: thirty values numbered 1 to 30.
        /// </summary>
        public ushort scr3RecipeContent1 { get; set; }

        public ushort scr3RecipeContent2 { get; set; }

        public ushort scr3RecipeContent3 { get; set; }

        public ushort scr3RecipeContent4 { get; set; }

        public ushort scr3RecipeContent5 { get; set; }

        public ushort scr3RecipeContent6 { get; set; }

        public ushort scr3RecipeContent7 { get; set; }

        public ushort scr3RecipeContent8 { get; set; }

        public ushort scr3RecipeContent9 { get; set; }

        public ushort scr3RecipeContent10 { get; set; }

        public ushort scr3RecipeContent11 { get; set; }

        public ushort scr3RecipeContent12 { get; set; }

        public ushort scr3RecipeContent13 { get; set; }

        public ushort scr3RecipeContent14 { get; set; }

        public ushort scr3RecipeContent15 { get; set; }

        public ushort scr3RecipeContent16 { get; set; }

        public ushort scr3RecipeContent17 { get; set; }

        public ushort scr3RecipeContent18 { get; set; }

        public ushort scr3RecipeContent19 { get; set; }

        public ushort scr3RecipeContent20 { get; set; }

        public ushort scr3RecipeContent21 { get; set; }

        public ushort scr3RecipeContent22 { get; set; }

        public ushort scr3RecipeContent23 { get; set; }

        public ushort scr3RecipeContent24 { get; set; }

        public ushort scr3RecipeContent25 { get; set; }

        public ushort scr3RecipeContent26 { get; set; }

        public ushort scr3RecipeContent27 { get; set; }

        public ushort scr3RecipeContent28 { get; set; }

        public ushort scr3RecipeContent29 { get; set; }

        public ushort scr3RecipeContent30 { get; set; }

        /// <summary>
        /// The scr4 group: thirty values numbered 1 to 30; scr4RecipeContent30 is the last of the
        /// 120.
        /// </summary>
        public ushort scr4RecipeContent1 { get; set; }

        public ushort scr4RecipeContent2 { get; set; }

        public ushort scr4RecipeContent3 { get; set; }

        public ushort scr4RecipeContent4 { get; set; }

        public ushort scr4RecipeContent5 { get; set; }

        public ushort scr4RecipeContent6 { get; set; }

        public ushort scr4RecipeContent7 { get; set; }

        public ushort scr4RecipeContent8 { get; set; }

        public ushort scr4RecipeContent9 { get; set; }

        public ushort scr4RecipeContent10 { get; set; }

        public ushort scr4RecipeContent11 { get; set; }

        public ushort scr4RecipeContent12 { get; set; }

        public ushort scr4RecipeContent13 { get; set; }

        public ushort scr4RecipeContent14 { get; set; }

        public ushort scr4RecipeContent15 { get; set; }

        public ushort scr4RecipeContent16 { get; set; }

        public ushort scr4RecipeContent17 { get; set; }

        public ushort scr4RecipeContent18 { get; set; }

        public ushort scr4RecipeContent19 { get; set; }

        public ushort scr4RecipeContent20 { get; set; }

        public ushort scr4RecipeContent21 { get; set; }

        public ushort scr4RecipeContent22 { get; set; }

        public ushort scr4RecipeContent23 { get; set; }

        public ushort scr4RecipeContent24 { get; set; }

        public ushort scr4RecipeContent25 { get; set; }

        public ushort scr4RecipeContent26 { get; set; }

        public ushort scr4RecipeContent27 { get; set; }

        public ushort scr4RecipeContent28 { get; set; }

        public ushort scr4RecipeContent29 { get; set; }

        public ushort scr4RecipeContent30 { get; set; }
    }
}
