using System.Linq;
using System.Threading;
using Module.Plc.ModbusTcp.Tool;
using Xunit;

namespace Module.Plc.ModbusTcp.Tests
{
    public class PollingTests
    {
        [Fact]
        public void TrayWords_SetTheComboRecipeLoadAndFinishFlags()
        {
            Plc.Connected();
            // 180 = 0b1011 sets bits 0, 1 and 3, and 181 = 0b0010 sets only bit 1. The condition
            // below reads bit 0 as the combo flag, bit 1 as recipe load and bit 3 as load
            // finished.
            Plc.Registers[180] = 0b1011;
            Plc.Registers[181] = 0b0010;
            try
            {
                Plc.Until(() => Common.CS1Combox && Common.CS1RecipeLoad && Common.CS1RecipeLoadFinish
                    && !Common.CS2Combox && Common.CS2RecipeLoad && !Common.CS2RecipeLoadFinish);
            }
            finally
            {
                Plc.Registers[180] = Plc.Registers[181] = 0;
            }
        }

        [Fact]
        public void Pages_ReadTheSignalsOnOperateAndTheOverturnBitsOnUnit()
        {
            Plc.Connected();
            // The current page decides which signals the loop decodes, so the page is saved here
            // and restored in finally.
            string page = Common.fristFunctionButtons;
            try
            {
                new Common().GetNowFristPage("[操作]");
                // On the operate page, register 0 bit 0 and register 4 bit 13 are expected in both
                // the output and the input signal fields.
                Plc.Registers[0] = 1;
                Plc.Registers[4] = 1 << 13;
                Plc.Until(() => Common.outputSingal.host01 && Common.outputSingal.d04_13 && Common.inputSingal.host00 && Common.inputSingal.di4_13);
                // The neighbouring flags must stay false, which shows that only the set bits were
                // decoded.
                Assert.False(Common.outputSingal.host02 || Common.inputSingal.host01);

                new Common().GetNowFristPage("[单元]");
                // On the unit page, register 0 bit 3 is expected as overturn_scr1.F_Sor and bit 14
                // as overturn_scr4.F_Spl.
                Plc.Registers[0] = (1 << 3) | (1 << 14);
                Plc.Until(() => Common.overturn_scr1.F_Sor && Common.overturn_scr4.F_Spl);
                Assert.False(Common.overturn_scr1.F_Spl || Common.overturn_scr4.F_Sor);
            }
            finally
            {
                new Common().GetNowFristPage(page);
                Plc.Registers[0] = Plc.Registers[4] = 0;
            }
        }

        [Fact]
        public void StationBlock_FillsAxisRecipeNameAndState()
        {
            var tool = Plc.Connected();
            // The thimble block is decoded from a copy that starts at register 1700; the high bit in
            // its byte 3 (register 1701) belongs to another word and must not change the float.
            Plc.Registers[1701] = 0x0080;
            Assert.True(tool.WriteRealStyle("1716", -12.5f));
            Assert.True(tool.WriteStringStyle("2120", "RCP-A"));
            Assert.True(tool.WriteShortStyle("2110", 3));
            // Trailing NULs are trimmed because the decoded name can keep the zero padding of its
            // register block.
            Plc.Until(() => Common.commonClass_scr2_thimble.F_ActualPosition == -12.5f
                && Common.stationInfo_scr2.recipeName.TrimEnd('\0') == "RCP-A" && Common.stationInfo_scr2.stationState == 3);
        }

        [Fact]
        public void CommandBlock_FillsCassetteRobotAndSystemFields()
        {
            var tool = Plc.Connected();
            // Register 4421 feeds the first cassette's wafer state, 4502 the upper finger
            // location, 4506 the robot rotate location and 4770 the operator name.
            Assert.True(tool.WriteShortStyle("4421", 2));
            Assert.True(tool.WriteRealStyle("4502", 1.5f));
            Assert.True(tool.WriteRealStyle("4506", 9f));
            Assert.True(tool.WriteRealStyle("4508", 7f));
            Assert.True(tool.WriteStringStyle("4770", "Operator1"));
            // The same word is expected in both waferState00 and the first element of waferStateA.
            Plc.Until(() => Common.stationCS1.waferState00 == 2 && Common.stationCS1.waferStateA[0] == 2
                && Common.stationRobot.rotateLocation == 9f && Common.equipmentSystem.F_Operator == "Operator1");
            // This is checked only after the wait, once the block that carries it has been
            // decoded.
            Assert.Equal(1.5f, Common.stationRobot.upFingerLoaction);
        }

        [Fact]
        public void RecipeSteps_AreReadForEachStationWhileARecipeLoads()
        {
            var tool = Plc.Connected();
            // The four stations' step blocks lie 1000 registers apart, and the word at offset 190
            // of each block becomes that station's first content field.
            Assert.True(tool.WriteRecipeStyle("6190", new ushort[] { 11 }));
            Assert.True(tool.WriteRecipeStyle("7190", new ushort[] { 22 }));
            Assert.True(tool.WriteRecipeStyle("8190", new ushort[] { 33 }));
            Assert.True(tool.WriteRecipeStyle("9190", new ushort[] { 44 }));
            // Bit 1 of register 180 is the recipe-load flag, and the step blocks are expected to
            // be read only while it is set.
            Plc.Registers[180] = 0b0010;
            try
            {
                var recipe = Common.recipeContent1;
                Plc.Until(() => recipe.scr1RecipeContent1 == 11 && recipe.scr2RecipeContent1 == 22
                    && recipe.scr3RecipeContent1 == 33 && recipe.scr4RecipeContent1 == 44);
            }
            finally
            {
                Plc.Registers[180] = 0;
            }
        }

        [Fact]
        public void BasketEvent_IsQueuedOnEachRisingEdge()
        {
            Plc.Connected();
            // The loop fills this static queue, so it is emptied first so that only events from
            // this test are counted.
            PlcModbusTool.eqpSystemRemoteEvents.Clear();
            int Count() => PlcModbusTool.eqpSystemRemoteEvents.ToArray().Count(e => e == "3005");
            // Byte 881 of the read from 4400 is the low byte of register 4840.
            foreach (ushort value in new ushort[] { 0, 1, 1, 0, 1 })
            {
                // The sequence 0, 1, 1, 0, 1 has two rising edges, at the second and the fifth
                // value. The repeated 1 must not queue a third event.
                Plc.Registers[4840] = value;
                // Each value is held 700 ms so the polling loop can sample it before the next
                // change. A missed value would lose an edge or merge two.
                Thread.Sleep(700);
            }
            // Cleared so that a later test does not start from a held high value.
            Plc.Registers[4840] = 0;
            Assert.Equal(2, Count());
        }
    }
}
