/*
 * Polls a Modbus TCP device, turns register words into single flags, and provides one-off helpers
 * that read or write holding registers and decode 16-bit words, 32-bit integers and floats.
 * RealTimeReadPlcState loops forever: each pass reads a two-word status pair, then either the
 * output and input blocks or the per-unit flip bits, depending on the screen string in
 * Common.fristFunctionButtons, and stores every bit in static fields of Common. The helpers that
 * talk to the device use the shared static _client and return their default unless _connect_state
 * is Connected; several also return early when conStation is false. An unsuccessful read does not
 * throw; it leaves the old Common values in place or returns false or 0, so callers cannot tell a
 * failure from a real zero. GetOtherContent does no I/O and only merges seven new bits into a
 * recipe word cached in Common.recipeContent1.
 */
using Module.Plc.ModbusTcp.Model;
using RS.BLL;
using HslCommunication;
using HslCommunication.Core;
using HslCommunication.ModBus;
using System;
using System.Threading;
using RS.Common;
using Monitor.LogService;
namespace Module.Plc.ModbusTcp.Tool
{
    public partial class PlcModbusTool
    {
        //实时读plc状态
        public static void RealTimeReadPlcState()
        {
            // The loop never exits, so the caller must start this method on a thread of its own.
            // The Sleep at the bottom paces it at about five passes a second, plus however long
            // the reads take.
            while (true)
            {
                // While disconnected, a pass does nothing but sleep, so every Common field keeps
                // the last value read before the link dropped.
                if (_connect_state == ConnectState.Connected)
                {
                    // In HslCommunication's address syntax "x=3;" selects Modbus function 3 (read
                    // holding registers). Two registers from address 180 give four bytes; the
                    // first word feeds the CS1 flags and the second the CS2 flags.
                    HslCommunication.OperateResult<byte[]> result_trayStatus = _client.Read("x=3;180", 2);
                    if (result_trayStatus.IsSuccess)
                    {
                        // Offsets 0 and 2 are byte offsets into Content, because each register
                        // takes two bytes. The byte order applied is whatever the client's
                        // ByteTransform is configured with.
                        ushort tray_status_cs1 = _client.ByteTransform.TransUInt16(result_trayStatus.Content, 0); 
                        ushort tray_status_cs2 = _client.ByteTransform.TransUInt16(result_trayStatus.Content, 2);
                        // Each word is split into a bool array by PlcBitConvert. Only indices 0, 1
                        // and 3 are used below; index 2 and the upper indices are ignored.
                        bool[] cs1_bools = PlcBitConvert.UInt16ToBoolArray(tray_status_cs1);
                        bool[] cs2_bools = PlcBitConvert.UInt16ToBoolArray(tray_status_cs2);
                        // When the status read fails these six flags are not cleared; they keep
                        // their values from the last successful pass.
                        Common.CS1Combox = cs1_bools[0];
                        Common.CS2Combox = cs2_bools[0];
                        Common.CS1RecipeLoad = cs1_bools[1];
                        Common.CS2RecipeLoad = cs2_bools[1];
                        // Index 3, not 2, carries the load-finished flag for both words.
                        Common.CS1RecipeLoadFinish = cs1_bools[3];
                        Common.CS2RecipeLoadFinish = cs2_bools[3];
                    }
                    // The extra reads depend on the screen string. Any other value, including
                    // null, matches no case, and then only the status pair above is refreshed on
                    // this pass.
                    switch (Common.fristFunctionButtons)
                    {
                        // Operation screen: five holding registers of outputs and five input
                        // registers are read, and each block is spread into 80 named flags.
                        case "[操作]":

                            //读取设备输出 
                            HslCommunication.OperateResult<byte[]> result_read_outputs = _client.Read("x=3;0", 5);
                            // A failed output read skips only this block; the input read below
                            // still runs in the same pass.
                            if (result_read_outputs.IsSuccess)
                            {

                                // Byte offsets 0, 2, 4, 6 and 8 pick out the five consecutive
                                // registers that start at address 0.
                                ushort host00_15 = _client.ByteTransform.TransUInt16(result_read_outputs.Content, 0); // Host00.00～Host00.15
                                ushort host01_16 = _client.ByteTransform.TransUInt16(result_read_outputs.Content, 2); // Host01.00～Host01.15
                                ushort do1_0_15 = _client.ByteTransform.TransUInt16(result_read_outputs.Content, 4); // Do1.0～Do1.15
                                ushort do2_0_15 = _client.ByteTransform.TransUInt16(result_read_outputs.Content, 6); // Do2.0～Do2.15
                                ushort do3_0_15 = _client.ByteTransform.TransUInt16(result_read_outputs.Content, 8); // Do3.0～Do3.15
                                bool[] result_bool00_15 = PlcBitConvert.UInt16ToBoolArray(host00_15);
                                bool[] result_bool16_31 = PlcBitConvert.UInt16ToBoolArray(host01_16);
                                bool[] result_bool32_47 = PlcBitConvert.UInt16ToBoolArray(do1_0_15);
                                bool[] result_bool48_63 = PlcBitConvert.UInt16ToBoolArray(do2_0_15);
                                bool[] result_bool64_79 = PlcBitConvert.UInt16ToBoolArray(do3_0_15);

                                // The word at byte offset 0 fills host01 to host16, so array index
                                // n lands in the field numbered n + 1 (index 0 goes to host01,
                                // index 15 to host16).
                                Common.outputSingal.host01 = result_bool00_15[0];
                                Common.outputSingal.host02 = result_bool00_15[1];
                                Common.outputSingal.host03 = result_bool00_15[2];
                                Common.outputSingal.host04 = result_bool00_15[3];
                                Common.outputSingal.host05 = result_bool00_15[4];
                                Common.outputSingal.host06 = result_bool00_15[5];
                                Common.outputSingal.host07 = result_bool00_15[6];
                                Common.outputSingal.host08 = result_bool00_15[7];
                                Common.outputSingal.host09 = result_bool00_15[8];
                                Common.outputSingal.host10 = result_bool00_15[9];
                                Common.outputSingal.host11 = result_bool00_15[10];
                                Common.outputSingal.host12 = result_bool00_15[11];
                                Common.outputSingal.host13 = result_bool00_15[12];
                                Common.outputSingal.host14 = result_bool00_15[13];
                                Common.outputSingal.host15 = result_bool00_15[14];
                                Common.outputSingal.host16 = result_bool00_15[15];
                                // The word at byte offset 2 fills the do1_ fields, with index n
                                // going to do1_n (index 0 to do1_00).
                                Common.outputSingal.do1_00 = result_bool16_31[0];
                                Common.outputSingal.do1_01 = result_bool16_31[1];
                                Common.outputSingal.do1_02 = result_bool16_31[2];
                                Common.outputSingal.do1_03 = result_bool16_31[3];
                                Common.outputSingal.do1_04 = result_bool16_31[4];
                                Common.outputSingal.do1_05 = result_bool16_31[5];
                                Common.outputSingal.do1_06 = result_bool16_31[6];
                                Common.outputSingal.do1_07 = result_bool16_31[7];
                                Common.outputSingal.do1_08 = result_bool16_31[8];
                                Common.outputSingal.do1_09 = result_bool16_31[9];
                                Common.outputSingal.do1_10 = result_bool16_31[10];
                                Common.outputSingal.do1_11 = result_bool16_31[11];
                                Common.outputSingal.do1_12 = result_bool16_31[12];
                                Common.outputSingal.do1_13 = result_bool16_31[13];
                                Common.outputSingal.do1_14 = result_bool16_31[14];
                                Common.outputSingal.do1_15 = result_bool16_31[15];
                                // The word at byte offset 4 fills the do2_ fields in the same
                                // index-to-suffix order.
                                Common.outputSingal.do2_00 = result_bool32_47[0];
                                Common.outputSingal.do2_01 = result_bool32_47[1];
                                Common.outputSingal.do2_02 = result_bool32_47[2];
                                Common.outputSingal.do2_03 = result_bool32_47[3];
                                Common.outputSingal.do2_04 = result_bool32_47[4];
                                Common.outputSingal.do2_05 = result_bool32_47[5];
                                Common.outputSingal.do2_06 = result_bool32_47[6];
                                Common.outputSingal.do2_07 = result_bool32_47[7];
                                Common.outputSingal.do2_08 = result_bool32_47[8];
                                Common.outputSingal.do2_09 = result_bool32_47[9];
                                Common.outputSingal.do2_10 = result_bool32_47[10];
                                Common.outputSingal.do2_11 = result_bool32_47[11];
                                Common.outputSingal.do2_12 = result_bool32_47[12];
                                Common.outputSingal.do2_13 = result_bool32_47[13];
                                Common.outputSingal.do2_14 = result_bool32_47[14];
                                Common.outputSingal.do2_15 = result_bool32_47[15];
                                // The word at byte offset 6 fills the do3_ fields in the same
                                // order.
                                Common.outputSingal.do3_00 = result_bool48_63[0];
                                Common.outputSingal.do3_01 = result_bool48_63[1];
                                Common.outputSingal.do3_02 = result_bool48_63[2];
                                Common.outputSingal.do3_03 = result_bool48_63[3];
                                Common.outputSingal.do3_04 = result_bool48_63[4];
                                Common.outputSingal.do3_05 = result_bool48_63[5];
                                Common.outputSingal.do3_06 = result_bool48_63[6];
                                Common.outputSingal.do3_07 = result_bool48_63[7];
                                Common.outputSingal.do3_08 = result_bool48_63[8];
                                Common.outputSingal.do3_09 = result_bool48_63[9];
                                Common.outputSingal.do3_10 = result_bool48_63[10];
                                Common.outputSingal.do3_11 = result_bool48_63[11];
                                Common.outputSingal.do3_12 = result_bool48_63[12];
                                Common.outputSingal.do3_13 = result_bool48_63[13];
                                Common.outputSingal.do3_14 = result_bool48_63[14];
                                Common.outputSingal.do3_15 = result_bool48_63[15];
                                // The word at byte offset 8, the last of the five, fills the d04_
                                // fields in the same order.
                                Common.outputSingal.d04_00 = result_bool64_79[0];
                                Common.outputSingal.d04_01 = result_bool64_79[1];
                                Common.outputSingal.d04_02 = result_bool64_79[2];
                                Common.outputSingal.d04_03 = result_bool64_79[3];
                                Common.outputSingal.d04_04 = result_bool64_79[4];
                                Common.outputSingal.d04_05 = result_bool64_79[5];
                                Common.outputSingal.d04_06 = result_bool64_79[6];
                                Common.outputSingal.d04_07 = result_bool64_79[7];
                                Common.outputSingal.d04_08 = result_bool64_79[8];
                                Common.outputSingal.d04_09 = result_bool64_79[9];
                                Common.outputSingal.d04_10 = result_bool64_79[10];
                                Common.outputSingal.d04_11 = result_bool64_79[11];
                                Common.outputSingal.d04_12 = result_bool64_79[12];
                                Common.outputSingal.d04_13 = result_bool64_79[13];
                                Common.outputSingal.d04_14 = result_bool64_79[14];
                                Common.outputSingal.d04_15 = result_bool64_79[15];

                            }
                            // "x=4;" selects Modbus function 4, which reads input registers. Five
                            // of them are read from address 0; this table is separate from the
                            // holding registers read above, even though the start address matches.
                            HslCommunication.OperateResult<byte[]> result_read_inputs = _client.Read("x=4;0", 5);
                            if (result_read_inputs.IsSuccess)
                            {

                                // Same byte offsets as the output block, one register per two
                                // bytes.
                                ushort host_0_15 = _client.ByteTransform.TransUInt16(result_read_inputs.Content, 0);
                                ushort di1_0_15 = _client.ByteTransform.TransUInt16(result_read_inputs.Content, 2);
                                ushort di2_0_15 = _client.ByteTransform.TransUInt16(result_read_inputs.Content, 4);
                                ushort di3_0_15 = _client.ByteTransform.TransUInt16(result_read_inputs.Content, 6);
                                ushort di4_0_15 = _client.ByteTransform.TransUInt16(result_read_inputs.Content, 8);
                                bool[] input_bool00_15 = PlcBitConvert.UInt16ToBoolArray(host_0_15);
                                bool[] input_bool16_31 = PlcBitConvert.UInt16ToBoolArray(di1_0_15);
                                bool[] input_bool32_47 = PlcBitConvert.UInt16ToBoolArray(di2_0_15);
                                bool[] input_bool48_63 = PlcBitConvert.UInt16ToBoolArray(di3_0_15);
                                bool[] input_bool64_79 = PlcBitConvert.UInt16ToBoolArray(di4_0_15);
                                // Unlike the outputs, the input host fields start at host00, so
                                // array index n maps straight to the field with the same number.
                                Common.inputSingal.host00 = input_bool00_15[0];
                                Common.inputSingal.host01 = input_bool00_15[1];
                                Common.inputSingal.host02 = input_bool00_15[2];
                                Common.inputSingal.host03 = input_bool00_15[3];
                                Common.inputSingal.host04 = input_bool00_15[4];
                                Common.inputSingal.host05 = input_bool00_15[5];
                                Common.inputSingal.host06 = input_bool00_15[6];
                                Common.inputSingal.host07 = input_bool00_15[7];
                                Common.inputSingal.host08 = input_bool00_15[8];
                                Common.inputSingal.host09 = input_bool00_15[9];
                                Common.inputSingal.host10 = input_bool00_15[10];
                                Common.inputSingal.host11 = input_bool00_15[11];
                                Common.inputSingal.host12 = input_bool00_15[12];
                                Common.inputSingal.host13 = input_bool00_15[13];
                                Common.inputSingal.host14 = input_bool00_15[14];
                                Common.inputSingal.host15 = input_bool00_15[15];

                                // The remaining four words fill di1_ to di4_ in order, with index
                                // n of each word going to the field ending in n.
                                Common.inputSingal.di1_00 = input_bool16_31[0];
                                Common.inputSingal.di1_01 = input_bool16_31[1];
                                Common.inputSingal.di1_02 = input_bool16_31[2];
                                Common.inputSingal.di1_03 = input_bool16_31[3];
                                Common.inputSingal.di1_04 = input_bool16_31[4];
                                Common.inputSingal.di1_05 = input_bool16_31[5];
                                Common.inputSingal.di1_06 = input_bool16_31[6];
                                Common.inputSingal.di1_07 = input_bool16_31[7];
                                Common.inputSingal.di1_08 = input_bool16_31[8];
                                Common.inputSingal.di1_09 = input_bool16_31[9];
                                Common.inputSingal.di1_10 = input_bool16_31[10];
                                Common.inputSingal.di1_11 = input_bool16_31[11];
                                Common.inputSingal.di1_12 = input_bool16_31[12];
                                Common.inputSingal.di1_13 = input_bool16_31[13];
                                Common.inputSingal.di1_14 = input_bool16_31[14];
                                Common.inputSingal.di1_15 = input_bool16_31[15];
                                Common.inputSingal.di2_00 = input_bool32_47[0];
                                Common.inputSingal.di2_01 = input_bool32_47[1];
                                Common.inputSingal.di2_02 = input_bool32_47[2];
                                Common.inputSingal.di2_03 = input_bool32_47[3];
                                Common.inputSingal.di2_04 = input_bool32_47[4];
                                Common.inputSingal.di2_05 = input_bool32_47[5];
                                Common.inputSingal.di2_06 = input_bool32_47[6];
                                Common.inputSingal.di2_07 = input_bool32_47[7];
                                Common.inputSingal.di2_08 = input_bool32_47[8];
                                Common.inputSingal.di2_09 = input_bool32_47[9];
                                Common.inputSingal.di2_10 = input_bool32_47[10];
                                Common.inputSingal.di2_11 = input_bool32_47[11];
                                Common.inputSingal.di2_12 = input_bool32_47[12];
                                Common.inputSingal.di2_13 = input_bool32_47[13];
                                Common.inputSingal.di2_14 = input_bool32_47[14];
                                Common.inputSingal.di2_15 = input_bool32_47[15];
                                Common.inputSingal.di3_00 = input_bool48_63[0];
                                Common.inputSingal.di3_01 = input_bool48_63[1];
                                Common.inputSingal.di3_02 = input_bool48_63[2];
                                Common.inputSingal.di3_03 = input_bool48_63[3];
                                Common.inputSingal.di3_04 = input_bool48_63[4];
                                Common.inputSingal.di3_05 = input_bool48_63[5];
                                Common.inputSingal.di3_06 = input_bool48_63[6];
                                Common.inputSingal.di3_07 = input_bool48_63[7];
                                Common.inputSingal.di3_08 = input_bool48_63[8];
                                Common.inputSingal.di3_09 = input_bool48_63[9];
                                Common.inputSingal.di3_10 = input_bool48_63[10];
                                Common.inputSingal.di3_11 = input_bool48_63[11];
                                Common.inputSingal.di3_12 = input_bool48_63[12];
                                Common.inputSingal.di3_13 = input_bool48_63[13];
                                Common.inputSingal.di3_14 = input_bool48_63[14];
                                Common.inputSingal.di3_15 = input_bool48_63[15];
                                Common.inputSingal.di4_00 = input_bool64_79[0];
                                Common.inputSingal.di4_01 = input_bool64_79[1];
                                Common.inputSingal.di4_02 = input_bool64_79[2];
                                Common.inputSingal.di4_03 = input_bool64_79[3];
                                Common.inputSingal.di4_04 = input_bool64_79[4];
                                Common.inputSingal.di4_05 = input_bool64_79[5];
                                Common.inputSingal.di4_06 = input_bool64_79[6];
                                Common.inputSingal.di4_07 = input_bool64_79[7];
                                Common.inputSingal.di4_08 = input_bool64_79[8];
                                Common.inputSingal.di4_09 = input_bool64_79[9];
                                Common.inputSingal.di4_10 = input_bool64_79[10];
                                Common.inputSingal.di4_11 = input_bool64_79[11];
                                Common.inputSingal.di4_12 = input_bool64_79[12];
                                Common.inputSingal.di4_13 = input_bool64_79[13];
                                Common.inputSingal.di4_14 = input_bool64_79[14];
                                Common.inputSingal.di4_15 = input_bool64_79[15];
                            }
                            break;
                        // Unit screen: only the flip flags of the four units are refreshed here,
                        // from a single word. The inner connection check repeats the outer one.
                        case "[单元]":
                            //2025-06-03
                            if (_connect_state == ConnectState.Connected)
                            {
                                // Reads just input register 0, the same word whose bits the
                                // operation screen copies into the inputSingal host fields.
                                HslCommunication.OperateResult<byte[]> result_overturn = _client.Read("x=4;0", 1);
                                if (result_overturn.IsSuccess)
                                {
                                    ushort overturn_status = _client.ByteTransform.TransUInt16(result_overturn.Content, 0);// scr1_PC需求翻转位置
                                    bool[] overturn_bools = PlcBitConvert.UInt16ToBoolArray(overturn_status);
                                    // Each unit uses one nibble of the word. For unit k + 1, F_Spl
                                    // comes from index 4k + 2 and F_Sor from index 4k + 3 (scr1
                                    // uses 2 and 3, scr4 uses 14 and 15). Indices 4k and 4k + 1
                                    // are not read.
                                    Common.overturn_scr1.F_Sor = overturn_bools[3];
                                    Common.overturn_scr1.F_Spl = overturn_bools[2];
                                    Common.overturn_scr2.F_Sor = overturn_bools[7];
                                    Common.overturn_scr2.F_Spl = overturn_bools[6];
                                    Common.overturn_scr3.F_Sor = overturn_bools[11];
                                    Common.overturn_scr3.F_Spl = overturn_bools[10];
                                    Common.overturn_scr4.F_Sor = overturn_bools[15];
                                    Common.overturn_scr4.F_Spl = overturn_bools[14];
                                }
                            }
                            break;
                    }
                }
                // The Sleep sits outside the connection check, so a disconnected loop still waits
                // between passes instead of spinning.
                Thread.Sleep(200);
            }
        }
        /// <summary>
        /// Index i of the result is bit i of b, least significant first. For b = 0x05, indices 0
        /// and 2 are true and the other six are false.
        /// </summary>
        public static bool[] ByteToBoolArray(byte b)
        {
            bool[] result = new bool[8];
            for (int i = 0; i < 8; i++)
            {
                result[i] = (b & (1 << i)) != 0;
            }
            return result;
        }
        /// <summary>
        /// 获取其他配方要写入的值-例如energingmod
        /// 2024-04-18 22:08
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="bitsToModify"></param>
        /// <returns></returns>
        public ushort GetOtherContent(string addr, bool[] bitsToModify)
        {
            // Looks up the cached recipe word for addr in Common.recipeContent1 and overlays seven
            // bits on it. If addr matches no case, 0x1234 stays as the base word, so an unknown
            // address still yields a value rather than an error.
            ushort originalValue = 0x1234;
            // addr is a register address written as a decimal string. Four blocks of thirty even
            // addresses, 6190–6248, 7190–7248, 8190–8248 and 9190–9248, map to the scr1 to scr4
            // recipe words 1 to 30, with word n at base + 2(n − 1).
            switch (addr)
            {
                // Worked example of the mapping: "6200" is 6190 + 2·5, so n = 6 and
                // scr1RecipeContent6 is chosen. Odd addresses such as "6191" match nothing and
                // fall back to the default.
                case "6190":
                    originalValue = Common.recipeContent1.scr1RecipeContent1;
                    break;
                case "6192":
                    originalValue = Common.recipeContent1.scr1RecipeContent2;
                    break;
                case "6194":
                    originalValue = Common.recipeContent1.scr1RecipeContent3;
                    break;
                case "6196":
                    originalValue = Common.recipeContent1.scr1RecipeContent4;
                    break;
                case "6198":
                    originalValue = Common.recipeContent1.scr1RecipeContent5;
                    break;
                case "6200":
                    originalValue = Common.recipeContent1.scr1RecipeContent6;
                    break;
                case "6202":
                    originalValue = Common.recipeContent1.scr1RecipeContent7;
                    break;
                case "6204":
                    originalValue = Common.recipeContent1.scr1RecipeContent8;
                    break;
                case "6206":
                    originalValue = Common.recipeContent1.scr1RecipeContent9;
                    break;
                case "6208":
                    originalValue = Common.recipeContent1.scr1RecipeContent10;
                    break;
                case "6210":
                    originalValue = Common.recipeContent1.scr1RecipeContent11;
                    break;
                case "6212":
                    originalValue = Common.recipeContent1.scr1RecipeContent12;
                    break;
                case "6214":
                    originalValue = Common.recipeContent1.scr1RecipeContent13;
                    break;
                case "6216":
                    originalValue = Common.recipeContent1.scr1RecipeContent14;
                    break;
                case "6218":
                    originalValue = Common.recipeContent1.scr1RecipeContent15;
                    break;
                case "6220":
                    originalValue = Common.recipeContent1.scr1RecipeContent16;
                    break;
                case "6222":
                    originalValue = Common.recipeContent1.scr1RecipeContent17;
                    break;
                case "6224":
                    originalValue = Common.recipeContent1.scr1RecipeContent18;
                    break;
                case "6226":
                    originalValue = Common.recipeContent1.scr1RecipeContent19;
                    break;
                case "6228":
                    originalValue = Common.recipeContent1.scr1RecipeContent20;
                    break;
                case "6230":
                    originalValue = Common.recipeContent1.scr1RecipeContent21;
                    break;
                case "6232":
                    originalValue = Common.recipeContent1.scr1RecipeContent22;
                    break;
                case "6234":
                    originalValue = Common.recipeContent1.scr1RecipeContent23;
                    break;
                case "6236":
                    originalValue = Common.recipeContent1.scr1RecipeContent24;
                    break;
                case "6238":
                    originalValue = Common.recipeContent1.scr1RecipeContent25;
                    break;
                case "6240":
                    originalValue = Common.recipeContent1.scr1RecipeContent26;
                    break;
                case "6242":
                    originalValue = Common.recipeContent1.scr1RecipeContent27;
                    break;
                case "6244":
                    originalValue = Common.recipeContent1.scr1RecipeContent28;
                    break;
                case "6246":
                    originalValue = Common.recipeContent1.scr1RecipeContent29;
                    break;
                case "6248":
                    originalValue = Common.recipeContent1.scr1RecipeContent30;
                    break;//scr1
                // The scr2 block starts at 7190 and follows the same even spacing, so "7248" is
                // word 30.
                case "7190":
                    originalValue = Common.recipeContent1.scr2RecipeContent1;
                    break;
                case "7192":
                    originalValue = Common.recipeContent1.scr2RecipeContent2;
                    break;
                case "7194":
                    originalValue = Common.recipeContent1.scr2RecipeContent3;
                    break;
                case "7196":
                    originalValue = Common.recipeContent1.scr2RecipeContent4;
                    break;
                case "7198":
                    originalValue = Common.recipeContent1.scr2RecipeContent5;
                    break;
                case "7200":
                    originalValue = Common.recipeContent1.scr2RecipeContent6;
                    break;
                case "7202":
                    originalValue = Common.recipeContent1.scr2RecipeContent7;
                    break;
                case "7204":
                    originalValue = Common.recipeContent1.scr2RecipeContent8;
                    break;
                case "7206":
                    originalValue = Common.recipeContent1.scr2RecipeContent9;
                    break;
                case "7208":
                    originalValue = Common.recipeContent1.scr2RecipeContent10;
                    break;
                case "7210":
                    originalValue = Common.recipeContent1.scr2RecipeContent11;
                    break;
                case "7212":
                    originalValue = Common.recipeContent1.scr2RecipeContent12;
                    break;
                case "7214":
                    originalValue = Common.recipeContent1.scr2RecipeContent13;
                    break;
                case "7216":
                    originalValue = Common.recipeContent1.scr2RecipeContent14;
                    break;
                case "7218":
                    originalValue = Common.recipeContent1.scr2RecipeContent15;
                    break;
                case "7220":
                    originalValue = Common.recipeContent1.scr2RecipeContent16;
                    break;
                case "7222":
                    originalValue = Common.recipeContent1.scr2RecipeContent17;
                    break;
                case "7224":
                    originalValue = Common.recipeContent1.scr2RecipeContent18;
                    break;
                case "7226":
                    originalValue = Common.recipeContent1.scr2RecipeContent19;
                    break;
                case "7228":
                    originalValue = Common.recipeContent1.scr2RecipeContent20;
                    break;
                case "7230":
                    originalValue = Common.recipeContent1.scr2RecipeContent21;
                    break;
                case "7232":
                    originalValue = Common.recipeContent1.scr2RecipeContent22;
                    break;
                case "7234":
                    originalValue = Common.recipeContent1.scr2RecipeContent23;
                    break;
                case "7236":
                    originalValue = Common.recipeContent1.scr2RecipeContent24;
                    break;
                case "7238":
                    originalValue = Common.recipeContent1.scr2RecipeContent25;
                    break;
                case "7240":
                    originalValue = Common.recipeContent1.scr2RecipeContent26;
                    break;
                case "7242":
                    originalValue = Common.recipeContent1.scr2RecipeContent27;
                    break;
                case "7244":
                    originalValue = Common.recipeContent1.scr2RecipeContent28;
                    break;
                case "7246":
                    originalValue = Common.recipeContent1.scr2RecipeContent29;
                    break;
                case "7248":
                    originalValue = Common.recipeContent1.scr2RecipeContent30;
                    break;//scr2
                // The scr3 block starts at 8190 with the same layout.
                case "8190":
                    originalValue = Common.recipeContent1.scr3RecipeContent1;
                    break;
                case "8192":
                    originalValue = Common.recipeContent1.scr3RecipeContent2;
                    break;
                case "8194":
                    originalValue = Common.recipeContent1.scr3RecipeContent3;
                    break;
                case "8196":
                    originalValue = Common.recipeContent1.scr3RecipeContent4;
                    break;
                case "8198":
                    originalValue = Common.recipeContent1.scr3RecipeContent5;
                    break;
                case "8200":
                    originalValue = Common.recipeContent1.scr3RecipeContent6;
                    break;
                case "8202":
                    originalValue = Common.recipeContent1.scr3RecipeContent7;
                    break;
                case "8204":
                    originalValue = Common.recipeContent1.scr3RecipeContent8;
                    break;
                case "8206":
                    originalValue = Common.recipeContent1.scr3RecipeContent9;
                    break;
                case "8208":
                    originalValue = Common.recipeContent1.scr3RecipeContent10;
                    break;
                case "8210":
                    originalValue = Common.recipeContent1.scr3RecipeContent11;
                    break;
                case "8212":
                    originalValue = Common.recipeContent1.scr3RecipeContent12;
                    break;
                case "8214":
                    originalValue = Common.recipeContent1.scr3RecipeContent13;
                    break;
                case "8216":
                    originalValue = Common.recipeContent1.scr3RecipeContent14;
                    break;
                case "8218":
                    originalValue = Common.recipeContent1.scr3RecipeContent15;
                    break;
                case "8220":
                    originalValue = Common.recipeContent1.scr3RecipeContent16;
                    break;
                case "8222":
                    originalValue = Common.recipeContent1.scr3RecipeContent17;
                    break;
                case "8224":
                    originalValue = Common.recipeContent1.scr3RecipeContent18;
                    break;
                case "8226":
                    originalValue = Common.recipeContent1.scr3RecipeContent19;
                    break;
                case "8228":
                    originalValue = Common.recipeContent1.scr3RecipeContent20;
                    break;
                case "8230":
                    originalValue = Common.recipeContent1.scr3RecipeContent21;
                    break;
                case "8232":
                    originalValue = Common.recipeContent1.scr3RecipeContent22;
                    break;
                case "8234":
                    originalValue = Common.recipeContent1.scr3RecipeContent23;
                    break;
                case "8236":
                    originalValue = Common.recipeContent1.scr3RecipeContent24;
                    break;
                case "8238":
                    originalValue = Common.recipeContent1.scr3RecipeContent25;
                    break;
                case "8240":
                    originalValue = Common.recipeContent1.scr3RecipeContent26;
                    break;
                case "8242":
                    originalValue = Common.recipeContent1.scr3RecipeContent27;
                    break;
                case "8244":
                    originalValue = Common.recipeContent1.scr3RecipeContent28;
                    break;
                case "8246":
                    originalValue = Common.recipeContent1.scr3RecipeContent29;
                    break;
                case "8248":
                    originalValue = Common.recipeContent1.scr3RecipeContent30;
                    break;//scr3
                // The scr4 block starts at 9190 with the same layout. Strings with spaces or
                // leading zeros, such as "09190", match no case.
                case "9190":
                    originalValue = Common.recipeContent1.scr4RecipeContent1;
                    break;
                case "9192":
                    originalValue = Common.recipeContent1.scr4RecipeContent2;
                    break;
                case "9194":
                    originalValue = Common.recipeContent1.scr4RecipeContent3;
                    break;
                case "9196":
                    originalValue = Common.recipeContent1.scr4RecipeContent4;
                    break;
                case "9198":
                    originalValue = Common.recipeContent1.scr4RecipeContent5;
                    break;
                case "9200":
                    originalValue = Common.recipeContent1.scr4RecipeContent6;
                    break;
                case "9202":
                    originalValue = Common.recipeContent1.scr4RecipeContent7;
                    break;
                case "9204":
                    originalValue = Common.recipeContent1.scr4RecipeContent8;
                    break;
                case "9206":
                    originalValue = Common.recipeContent1.scr4RecipeContent9;
                    break;
                case "9208":
                    originalValue = Common.recipeContent1.scr4RecipeContent10;
                    break;
                case "9210":
                    originalValue = Common.recipeContent1.scr4RecipeContent11;
                    break;
                case "9212":
                    originalValue = Common.recipeContent1.scr4RecipeContent12;
                    break;
                case "9214":
                    originalValue = Common.recipeContent1.scr4RecipeContent13;
                    break;
                case "9216":
                    originalValue = Common.recipeContent1.scr4RecipeContent14;
                    break;
                case "9218":
                    originalValue = Common.recipeContent1.scr4RecipeContent15;
                    break;
                case "9220":
                    originalValue = Common.recipeContent1.scr4RecipeContent16;
                    break;
                case "9222":
                    originalValue = Common.recipeContent1.scr4RecipeContent17;
                    break;
                case "9224":
                    originalValue = Common.recipeContent1.scr4RecipeContent18;
                    break;
                case "9226":
                    originalValue = Common.recipeContent1.scr4RecipeContent19;
                    break;
                case "9228":
                    originalValue = Common.recipeContent1.scr4RecipeContent20;
                    break;
                case "9230":
                    originalValue = Common.recipeContent1.scr4RecipeContent21;
                    break;
                case "9232":
                    originalValue = Common.recipeContent1.scr4RecipeContent22;
                    break;
                case "9234":
                    originalValue = Common.recipeContent1.scr4RecipeContent23;
                    break;
                case "9236":
                    originalValue = Common.recipeContent1.scr4RecipeContent24;
                    break;
                case "9238":
                    originalValue = Common.recipeContent1.scr4RecipeContent25;
                    break;
                case "9240":
                    originalValue = Common.recipeContent1.scr4RecipeContent26;
                    break;
                case "9242":
                    originalValue = Common.recipeContent1.scr4RecipeContent27;
                    break;
                case "9244":
                    originalValue = Common.recipeContent1.scr4RecipeContent28;
                    break;
                case "9246":
                    originalValue = Common.recipeContent1.scr4RecipeContent29;
                    break;
                case "9248":
                    originalValue = Common.recipeContent1.scr4RecipeContent30;
                    break;//scr4
            }
            // 构建掩码
            ushort mask = 0;
            foreach (var bit in bitsToModify)
            {
                if (bit)
                {
                    int index = Array.IndexOf(bitsToModify, true);
                    mask |= (ushort)(1 << index);
                }
            }
            // 覆盖对应的位
            ushort modifiedValue = (ushort)((originalValue & ~mask) |
                                            ((bitsToModify[0] ? 1 : 0) << 0) |  // 第1位
                                            ((bitsToModify[1] ? 1 : 0) << 1) |  // 第2位
                                            ((bitsToModify[2] ? 1 : 0) << 2) |  // 第3位
                                            ((bitsToModify[3] ? 1 : 0) << 3) |  // 第4位
                                            ((bitsToModify[4] ? 1 : 0) << 6) |  // 第7位
                                            ((bitsToModify[5] ? 1 : 0) << 14) | // 第15位
                                            ((bitsToModify[6] ? 1 : 0) << 15));  // 第16位
            
            // bits starts as whatever HexToBoolArray returns for the word. The loop below then
            // overwrites its first sixteen entries so that index i holds bit i of originalValue,
            // which needs an array of at least sixteen entries.
            bool[] bits = HexToBoolArray(originalValue);
            // Example: originalValue 0x1234 is binary 0001 0010 0011 0100, so indices 2, 4, 5, 9
            // and 12 become true and the rest false.
            for (int i = 0; i < 16; i++)
            {
                bits[i] = (originalValue & (1 << i)) != 0;
            }
            // bitsToModify must hold at least seven entries. Entries 0 to 6 replace bit positions
            // 0, 1, 2, 3, 6, 14 and 15 in that order, and every other position keeps its original
            // bit. Continuing the example with [true, false, false, false, true, false, false],
            // index 0 and index 6 turn on and index 2 turns off, leaving 0, 4, 5, 6, 9 and 12
            // true.
            bits[0] = bitsToModify[0];
            bits[1] = bitsToModify[1];
            bits[2] = bitsToModify[2];
            bits[3] = bitsToModify[3];
            bits[6] = bitsToModify[4];
            bits[14] = bitsToModify[5];
            bits[15] = bitsToModify[6];
            // The returned word is built by BoolArrayToHex from the merged bits array.
            modifiedValue = BoolArrayToHex(bits);
            return modifiedValue;
        }

        /// <summary>
        /// 电柜08.0 读取8bit
        /// 2024-04-18 00:36
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="location"></param>
        /// <returns></returns>
        public bool ReadOneBitStyle(string addr, int location)
        {
            // With conStation false it returns false without touching the client, the same answer
            // as a cleared bit.
            if (!conStation)
                return false;
            bool result = false;
            if (_connect_state == ConnectState.Connected)
            {
                // Reads one holding register; addr is appended after "x=3;" as the register
                // address text.
                OperateResult<byte[]> readRes = _client.Read("x=3;" + addr, 1);
                if (readRes.IsSuccess)
                {
                    // TransUInt16 applies the client's configured byte order before the bit test.
                    ushort word = _client.ByteTransform.TransUInt16(readRes.Content, 0);
                    // location selects bit 0 to 15 of the decoded word. Example: word 0x0008 with
                    // location 3 gives mask 8, so the method returns true; location 2 gives mask 4
                    // and false.
                    ushort mask = (ushort)(1 << location);
                    if ((word & mask) == mask) // 检查特定位置1是否设置
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            // false covers three cases: not connected, read failed, and bit clear.
            return result;
        }

        /// <summary>
        /// 电柜08.0 读取8bit
        /// 2024-04-18 00:36
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="location"></param>
        /// <returns></returns>
        public static bool ReadOneBitStyleBool(byte[] bytes, int location)
        {
            // Works on bytes that have already been read and does no connection check. It tests
            // the byte after location, which is the low byte of a register starting at location in
            // Modbus wire order (high byte first). Only the exact value 1 counts, so 2 or 0xFF
            // give false, and location + 1 must lie inside the array.
            if (bytes[location + 1] == 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 读取REALstyle
        /// 2024-04-17 23:54
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public static unsafe float ReadWriteRealStyle(byte[] bytes, int a)
        {
            // Decodes from a buffer that has already been read, yet still returns 0 when
            // conStation is false or the link is not Connected.
            if (!conStation)
                return 0;
            float result = 0;
            if (_connect_state == ConnectState.Connected)
            {
                // Swaps the two bytes inside each register and keeps the register order, so the
                // first register becomes the low half of the float; bytes a to a + 3 must exist.
                // Example: registers 0x0000 then 0x3F80 arrive as 00 00 3F 80, become 00 00 80 3F,
                // and a little-endian machine reads that as 1.0f.
                byte[] realBytes = new byte[] { bytes[a+1], bytes[a], bytes[a+3], bytes[a+2] };

                // 使用指针和联合体进行值的转换
                fixed (byte* pBytes = realBytes)
                {
                    // The pointer reinterprets the four bytes in the machine's native byte order,
                    // giving the same result as BitConverter.ToSingle on this layout. fixed pins
                    // realBytes so it cannot move during the read.
                    float* pFloat = (float*)pBytes;
                    result = *pFloat;
                }
            }
            return result;
        }

        /// <summary>
        /// 读取MOD配方所用
        /// 2024-04-17 23:43
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static ushort ReadUshortStyle(string str)
        {
            // The 0 returned when conStation is false, when the link is down or when the read
            // fails cannot be told apart from a register that really holds 0.
            if (!conStation)
                return 0;
            ushort result = 0;
            if (_connect_state == ConnectState.Connected)
            {
                // Reads exactly one holding register at the address given in str.
                OperateResult<byte[]> readRes = _client.Read("x=3;" + str, 1);
                if (readRes.IsSuccess)
                {
                    // TransUInt16 turns the two bytes into a word using the client's configured
                    // byte order.
                    result = _client.ByteTransform.TransUInt16(readRes.Content, 0);
                }
            }
            return result;
        }

        /// <summary>
        /// 读取DONstyle
        /// 2024-04-17 23:49
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public uint ReadUintStyle(string strAddress)
        {
            // Unlike the static overload, this one has no conStation check; it reads whenever the
            // link is Connected and returns 0 otherwise or on a failed read.
            uint result = 0;
            if (_connect_state == ConnectState.Connected)
            {
                // Two registers give the four bytes of one 32-bit value.
                OperateResult<byte[]> readRes = _client.Read("x=3;" + strAddress, 2);
                if (readRes.IsSuccess)
                {
                    byte[] bytes = readRes.Content;
                    // Swaps the two registers and keeps the byte order inside each, so a value
                    // stored low word first reaches TransUInt32 high word first. Example:
                    // registers 0x0001 then 0x0000 become bytes 00 00 00 01, which is 1 when the
                    // transform reads the four bytes high byte first.
                    byte[] reversedBytes = new byte[] { bytes[2], bytes[3], bytes[0], bytes[1] };
                    result = _client.ByteTransform.TransUInt32(reversedBytes, 0);
                }
            }
            return result;
        }



        /// <summary>
        /// 读取DONstyle
        /// 2024-04-17 23:49
        /// </summary>
        /// <param name="vs"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public static uint ReadUintStyle(byte[] vs, int a)
        {
            // Does no I/O, yet returns 0 when conStation is false or the link is down.
            if (!conStation)
                return 0;
            uint result = 0;
            if (_connect_state == ConnectState.Connected)
            {
                // Applies the same word swap as the string overload to bytes a to a + 3 of a
                // buffer already read, and those bytes must lie inside vs. TransUInt32 still
                // depends on _client for its byte order.
                byte[] bytes = new byte[] { vs[a+2], vs[a+3], vs[a], vs[a+1] };
                result = _client.ByteTransform.TransUInt32(bytes, 0);
            }
            return result;
        }

        /// <summary>
        /// 读取Real
        /// 2024-04-17 22:23
        /// </summary>
        /// <param name="strAddress"></param>
        /// <returns></returns>
        public unsafe float ReadWriteRealStyle(string strAddress)
        {
            // Unlike the buffer overload, this one has no conStation check. It returns 0f when
            // disconnected or when the read fails.
            float result = 0f;
            if (_connect_state == ConnectState.Connected)
            {
                // Reads two holding registers for one 32-bit float.
                OperateResult<byte[]> readRes = _client.Read("x=3;" + strAddress, 2);
                if (readRes.IsSuccess)
                {
                    byte[] bytes = readRes.Content;
                    // The bytes within each word are swapped, as in the buffer overload, so the low
                    // word in the first register gives the native little-endian layout that the
                    // pointer read expects.
                    byte[] reversedBytes = { bytes[1], bytes[0], bytes[3], bytes[2] };
                    // If Content has any length other than 4, the method ends in an exception that
                    // is not caught here, so the caller sees the exception rather than 0f.
                    if (bytes.Length != 4)
                    {
                        throw new ArgumentException("The byte array must contain exactly 4 bytes.");
                    }

                    // 使用指针和联合体进行值的转换
                    fixed (byte* pBytes = reversedBytes)
                    {
                        // Uses the same native-order pointer read as the buffer overload, with the
                        // buffer pinned by fixed.
                        float* pFloat = (float*)pBytes;
                        result = *pFloat;
                    }
                }
            }
                return result;
        }

        /// <summary>
        /// 写入配方
        /// 2024-04-17 22:49
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="writeContent"></param>
        public bool WriteRecipeStyle(string addr, ushort[] writeContent)
        {
            // Returns false without writing when conStation is false.
            if (!conStation)
                return false;
            bool result = false;
            if (_connect_state == ConnectState.Connected)
            {
                // "x=16;" selects Modbus function 16 (write multiple registers). The whole
                // writeContent array goes out in one request starting at addr, one element per
                // register.
                OperateResult writeRes = _client.Write("x=16;" + addr, writeContent);
                if (writeRes.IsSuccess)
                {
                    result = true;
                }
            }
            // true only when the link was Connected and the write reported success. A partial
            // failure of the request is not reported any other way.
            return result;
        }

        /// <summary>
        /// 清空配方
        /// 2024-04-17 23:28
        /// </summary>
        /// <param name="length"></param>
        /// <param name="str"></param>
        public bool WriteMulti(int length, string str)
        {
            // Returns false without writing when conStation is false.
            if (!conStation)
                return false;
            bool result = false;
            // length is a byte count and the new array holds only zeros, so length 60 writes 30
            // zero registers starting at str. The array is allocated even when the link is down.
            byte[] content = new byte[length];
            if (_connect_state == ConnectState.Connected)
            {
                // Sends all the zero bytes with function 16 in a single request. The result is
                // true only when that write succeeded.
                OperateResult writeRes = _client.Write("x=16;" + str, content);
                if (writeRes.IsSuccess)
                {
                    result = true;
                }
            }
            return result;

        }
   
    }
}
