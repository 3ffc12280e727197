/*
 * Polls a Modbus device through `_client` in an endless background loop and decodes fixed byte
 * offsets of the replies into shared static state on `Common`. The state covers four scrub
 * stations, two cassette stations, a loading station, the robot and the equipment system. Each
 * pass makes up to three reads and checks `_connect_state` before each part of its work, then
 * sleeps 200 ms. A failed read leaves every field from that read at its last value. After
 * decoding, eight input bytes are edge-detected through the `allowSendEvent` flags to append
 * string codes to `eqpSystemRemoteEvents`. Eighteen cached alarm words then set `isExistAlarm`.
 */
using HslCommunication.ModBus;
using HslCommunication;
using System;
using System.Threading.Tasks;
using RS.Common;
using Module.Plc.ModbusTcp.Model;
using System.Text;

namespace Module.Plc.ModbusTcp.Tool
{
    public partial class PlcModbusTool
    {
        /// <summary>
        /// 不断更新PLC寄存器的值放至缓存里
        /// </summary>
        public async void RealTimeReadPlcAlArmState()
        {
            // Task.Run moves the loop onto a thread-pool thread, so this async void method returns
            // to its caller at this await. The while (true) below has no break, so the awaited
            // task ends only if an exception escapes the loop. Nothing in the loop catches
            // exceptions. A throw from a read, an out-of-range index, `Array.Copy` or an array in
            // `Common` therefore stops all polling, and the cached values stay as last written.
            await Task.Run(() => {
                // Each pass runs four parts in a fixed order: the station block, the command
                // block, the optional recipe block and the alarm summary. Then it sleeps. The
                // alarm summary has to come last because it reads alarm words that the first two
                // parts have just stored in `Common`. Moving it earlier would make it judge the
                // previous pass's values.
                while (true)
                {
                    // Every part re-checks the connection state, so a connection lost partway
                    // through a pass skips only the parts after it. While disconnected, no part
                    // runs and the loop only sleeps 200 ms per pass. Every value in `Common` then
                    // stays as it was after the last successful read.
                    if (_connect_state == ConnectState.Connected)
                    {
                        #region scr1
                        // In the library's address syntax, `x=3` selects function code 3 (read
                        // holding registers), starting at register 1000. The length 2400 counts
                        // 16-bit registers, so `Content` holds 4800 bytes. Byte offset b belongs
                        // to register 1000 + b/2; for example, offset 1036 is register 1518. The
                        // largest range used below is the copy of bytes 4600 to 4799, which ends
                        // exactly at the end of the buffer.
                        OperateResult<byte[]> read = _client.Read("x=3;1000", 2400);
                        // On a failed read nothing below is assigned. Every station field keeps
                        // its value from the last successful pass, and the alarm summary later in
                        // the pass still uses those held values.
                        if (read.IsSuccess)
                        {
                            // The buffer holds four stations, each 1200 bytes, starting at 0,
                            // 1200, 2400 and 3600. Inside a station the alarm words sit at +1036
                            // and +1038. Station two's alarm words are therefore at 1200 + 1036 =
                            // 2236 and 2238, and station four's at 3600 + 1036 = 4636 and 4638.
                            Common.stationInfo_scr1.alarmListOne = _client.ByteTransform.TransUInt16(read.Content, 1036);
                            Common.stationInfo_scr1.alarmListTwo = _client.ByteTransform.TransUInt16(read.Content, 1038);
                            // The replace-head count sits at +1030 in each station: 1030, 2230,
                            // 3430 and 4630. The same four fields are assigned again from the same
                            // offsets in the station-info block and once more near the end of the
                            // pass. All writes within one pass therefore carry the same value.
                            Common.stationInfo_scr1.replaceHeadCount =_client.ByteTransform.TransUInt16(read.Content, 1030);
                            Common.stationInfo_scr2.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 2230);
                            Common.stationInfo_scr3.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 3430);
                            Common.stationInfo_scr4.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 4630);
                            // `ReadWriteRealStyle` gets the whole buffer and a byte offset. The
                            // main shaft's actual velocity sits at +36 in each station (36, 1236,
                            // 2436, 3636). The up-down axis's actual velocity sits at +436 (436,
                            // 1636, 2836, 4036). The main-shaft values are read again later from
                            // the same offsets.
                            Common.commonClass_scr1_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 36);
                            Common.commonClass_scr2_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 1236);
                            Common.commonClass_scr3_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 2436);
                            Common.commonClass_scr4_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 3636);
                            Common.commonClass_scr1_scrubUpDown.F_ActualVelocity = ReadWriteRealStyle(read.Content, 436);
                            Common.commonClass_scr2_scrubUpDown.F_ActualVelocity = ReadWriteRealStyle(read.Content, 1636);
                            Common.commonClass_scr3_scrubUpDown.F_ActualVelocity = ReadWriteRealStyle(read.Content, 2836);
                            Common.commonClass_scr4_scrubUpDown.F_ActualVelocity = ReadWriteRealStyle(read.Content, 4036);
                           // scr2
                            Common.stationInfo_scr2.alarmListOne = _client.ByteTransform.TransUInt16(read.Content, 2236);
                            // Station two's second alarm word, at 1200 + 1038. It is read only
                            // here, and the alarm summary at the end of the pass depends on it.
                            Common.stationInfo_scr2.alarmListTwo = _client.ByteTransform.TransUInt16(read.Content, 2238);
                            //scr3
                            Common.stationInfo_scr3.alarmListOne =_client.ByteTransform.TransUInt16(read.Content, 3436);
                            // Station three's alarm words are at 2400 + 1036 and 2400 + 1038,
                            // giving 3436 and 3438.
                            Common.stationInfo_scr3.alarmListTwo = _client.ByteTransform.TransUInt16(read.Content, 3438);
                            //scr4
                            Common.stationInfo_scr4.alarmListOne = _client.ByteTransform.TransUInt16(read.Content, 4636);
                            // Station four's second alarm word is at 3600 + 1038 = 4638.
                            Common.stationInfo_scr4.alarmListTwo = _client.ByteTransform.TransUInt16(read.Content, 4638);

                            #region
                            // `TransString` decodes 40 bytes, 1040 to 1079, as UTF-8. Unlike the
                            // recipe names in the command block, no "\0" is removed, so any NUL
                            // padding inside those 40 bytes stays in the string. The station-info
                            // block assigns this field again from the same bytes.
                            Common.stationInfo_scr1.recipeName = _client.ByteTransform.TransString(read.Content, 1040, 40, Encoding.UTF8);
                            // The execution step sits at +1028 of a station. The same value is
                            // stored again in the station-info block.
                            Common.stationInfo_scr1.executionSteps = _client.ByteTransform.TransUInt16(read.Content, 1028);
                            Common.commonClass_scr1_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 36);
                            // Each axis occupies a 200-byte slot inside a station: main shaft at
                            // +0, thimble at +200, up-down at +400, left-right at +600 and flush
                            // at +800. Actual position sits at +32 in a slot, giving 832 for
                            // flush, 432 for up-down and 632 for left-right.
                            Common.commonClass_scr1_flush.F_ActualPosition = ReadWriteRealStyle(read.Content, 832);
                            Common.commonClass_scr1_scrubUpDown.F_ActualPosition = ReadWriteRealStyle(read.Content, 432);
                            Common.commonClass_scr1_scrubLeftRight.F_ActualPosition = ReadWriteRealStyle(read.Content, 632);

                            // Each valve flag is one whole byte compared with 1. Zero, and any
                            // nonzero value other than 1, both give false. Station one's valve
                            // bytes start at 1000. Back and blow are at 1009 and 1008,
                            // high-pressure water at 1005 and wafer flushing at 1004.
                            Common.commonClass_scr1_valve.F_BackQi = read.Content[1009] == 1;
                            Common.commonClass_scr1_valve.F_BlowQi = read.Content[1008] == 1;
                            Common.commonClass_scr1_valve.F_HighPressureWater = read.Content[1005] == 1;
                            Common.commonClass_scr1_valve.F_WaferFlushing = read.Content[1004] == 1;

                            //读取当前配方运行时间（后两位是天数）
                            Common.stationInfo_scr1.recipeNowTime = ReadUintStyle(read.Content, 1084);

                            // Scr2
                            Common.stationInfo_scr2.recipeName = _client.ByteTransform.TransString(read.Content, 2240, 40, Encoding.UTF8);  // 配方名称
                            // Station two uses station one's offsets plus 1200: up-down position
                            // 1200 + 432 = 1632, left-right 1832 and flush 2032.
                            Common.commonClass_scr2_scrubUpDown.F_ActualPosition = ReadWriteRealStyle(read.Content, 1632);
                            Common.commonClass_scr2_scrubLeftRight.F_ActualPosition = ReadWriteRealStyle(read.Content, 1832);
                            // Station two's valve bytes start at 2200, so back is 2209, blow 2208,
                            // high-pressure water 2205 and wafer flushing 2204. The valve block
                            // below reads these same four bytes again from a 200-byte copy.
                            Common.commonClass_scr2_valve.F_BackQi = read.Content[2209] == 1;
                            Common.commonClass_scr2_valve.F_BlowQi = read.Content[2208] == 1;
                            Common.commonClass_scr2_valve.F_HighPressureWater = read.Content[2205] == 1;
                            Common.commonClass_scr2_valve.F_WaferFlushing = read.Content[2204] == 1;
                            Common.commonClass_scr2_flush.F_ActualPosition = ReadWriteRealStyle(read.Content, 2032);
                            // The execution step is at 1200 + 1028 = 2228, and the recipe run time
                            // on the next line is at 1200 + 1084 = 2284.
                            Common.stationInfo_scr2.executionSteps = _client.ByteTransform.TransUInt16(read.Content, 2228);
                            Common.stationInfo_scr2.recipeNowTime = ReadUintStyle(read.Content, 2284);
                            //Scr3
                            Common.commonClass_scr2_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 1236);
                            // Station three starts at 2400, so its recipe name is bytes 3440 to
                            // 3479. It is decoded the same way as station one's, without removing
                            // NUL characters.
                            Common.stationInfo_scr3.recipeName = _client.ByteTransform.TransString(read.Content, 3440, 40, Encoding.UTF8);
                            Common.commonClass_scr3_scrubUpDown.F_ActualPosition = ReadWriteRealStyle(read.Content, 2832);
                            Common.commonClass_scr3_scrubLeftRight.F_ActualPosition = ReadWriteRealStyle(read.Content, 3032);
                            // Station three's valve bytes start at 3400. Each flag is true only
                            // when its byte is exactly 1.
                            Common.commonClass_scr3_valve.F_BackQi= read.Content[3409] == 1;
                            Common.commonClass_scr3_valve.F_BlowQi = read.Content[3408] == 1;
                            Common.commonClass_scr3_valve.F_HighPressureWater = read.Content[3405] == 1;
                            Common.commonClass_scr3_valve.F_WaferFlushing = read.Content[3404] == 1;
                            // Flush actual position is at 2400 + 800 + 32 = 3232.
                            Common.commonClass_scr3_flush.F_ActualPosition = ReadWriteRealStyle(read.Content, 3232);
                            Common.stationInfo_scr3.executionSteps = _client.ByteTransform.TransUInt16(read.Content, 3428);
                            Common.stationInfo_scr3.recipeNowTime = ReadUintStyle(read.Content, 3484);
                            //Scr4
                            
                            Common.commonClass_scr3_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 2436);
                            // Station four starts at 3600, so its recipe name is bytes 4640 to
                            // 4679. Its run time at 4684 uses bytes that lie within the last 120
                            // of the 4800-byte buffer.
                            Common.stationInfo_scr4.recipeName = _client.ByteTransform.TransString(read.Content, 4640, 40, Encoding.UTF8);
                            Common.commonClass_scr4_scrubUpDown.F_ActualPosition = ReadWriteRealStyle(read.Content, 4032);
                            Common.commonClass_scr4_scrubLeftRight.F_ActualPosition = ReadWriteRealStyle(read.Content, 4232);
                            // Station four's valve bytes start at 4600, the final 200-byte slot of
                            // the buffer.
                            Common.commonClass_scr4_valve.F_BackQi = read.Content[4609] == 1;
                            Common.commonClass_scr4_valve.F_BlowQi = read.Content[4608] == 1;
                            Common.commonClass_scr4_valve.F_HighPressureWater = read.Content[4605] == 1;
                            Common.commonClass_scr4_valve.F_WaferFlushing = read.Content[4604] == 1;
                            Common.commonClass_scr4_flush.F_ActualPosition = ReadWriteRealStyle(read.Content, 4432);
                            Common.stationInfo_scr4.executionSteps = _client.ByteTransform.TransUInt16(read.Content, 4628);
                            Common.stationInfo_scr4.recipeNowTime = ReadUintStyle(read.Content, 4684);
                            // Station four's main-shaft velocity at 3600 + 36 = 3636. It is read
                            // again later in the pass from the same offset.
                            Common.commonClass_scr4_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 3636);
                            #endregion

                        #region
                        //工位信息
                        Common.stationInfo_scr1.stationState = _client.ByteTransform.TransUInt16(read.Content, 1020);
                        // Station one's info words run in order from 1020: state 1020, basket
                        // 1022, trough 1024, face 1026, step 1028 and replace-head count 1030. The
                        // system count is at 1032, the recipe name covers 1040 to 1079 and the
                        // step total is at 1080.
                        Common.stationInfo_scr1.flowerBasketNum = _client.ByteTransform.TransUInt16(read.Content, 1022);
                        Common.stationInfo_scr1.troughNum = _client.ByteTransform.TransUInt16(read.Content, 1024);
                        Common.stationInfo_scr1.face = _client.ByteTransform.TransUInt16(read.Content, 1026);
                        Common.stationInfo_scr1.executionSteps = _client.ByteTransform.TransUInt16(read.Content, 1028);
                        Common.stationInfo_scr1.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 1030);
                        // `ReadUintStyle` receives offset 1032. The next field read is the alarm
                        // word at 1036, so four bytes sit between them.
                        Common.stationInfo_scr1.syetemCount = ReadUintStyle(read.Content, 1032);
                        Common.stationInfo_scr1.recipeName = _client.ByteTransform.TransString(read.Content, 1040, 40,Encoding.UTF8);
                        Common.stationInfo_scr1.recipeAllStep = _client.ByteTransform.TransUInt16(read.Content, 1080);

                        // Station two repeats station one's info layout at +1200, covering words
                        // 2220 to 2280.
                        Common.stationInfo_scr2.stationState = _client.ByteTransform.TransUInt16(read.Content, 2220);
                        Common.stationInfo_scr2.flowerBasketNum = _client.ByteTransform.TransUInt16(read.Content, 2222);
                        Common.stationInfo_scr2.troughNum = _client.ByteTransform.TransUInt16(read.Content, 2224);
                        Common.stationInfo_scr2.face = _client.ByteTransform.TransUInt16(read.Content, 2226);
                        Common.stationInfo_scr2.executionSteps = _client.ByteTransform.TransUInt16(read.Content, 2228);
                        Common.stationInfo_scr2.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 2230);
                        Common.stationInfo_scr2.syetemCount = ReadUintStyle(read.Content, 2232);
                        Common.stationInfo_scr2.recipeName = _client.ByteTransform.TransString(read.Content, 2240, 40, Encoding.UTF8);
                        Common.stationInfo_scr2.recipeAllStep = _client.ByteTransform.TransUInt16(read.Content, 2280);

                        // Station three repeats the info layout at +2400, covering 3420 to 3480.
                        Common.stationInfo_scr3.stationState = _client.ByteTransform.TransUInt16(read.Content, 3420);
                        Common.stationInfo_scr3.flowerBasketNum = _client.ByteTransform.TransUInt16(read.Content, 3422);
                        Common.stationInfo_scr3.troughNum = _client.ByteTransform.TransUInt16(read.Content, 3424);
                        Common.stationInfo_scr3.face = _client.ByteTransform.TransUInt16(read.Content, 3426);
                        Common.stationInfo_scr3.executionSteps = _client.ByteTransform.TransUInt16(read.Content, 3428);
                        Common.stationInfo_scr3.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 3430);
                        Common.stationInfo_scr3.syetemCount = ReadUintStyle(read.Content, 3432);
                        Common.stationInfo_scr3.recipeName = _client.ByteTransform.TransString(read.Content, 3440, 40, Encoding.UTF8);
                        Common.stationInfo_scr3.recipeAllStep = _client.ByteTransform.TransUInt16(read.Content, 3480);

                        // Station four repeats the info layout at +3600, covering 4620 to 4680.
                        Common.stationInfo_scr4.stationState = _client.ByteTransform.TransUInt16(read.Content, 4620);
                        Common.stationInfo_scr4.flowerBasketNum = _client.ByteTransform.TransUInt16(read.Content, 4622);
                        Common.stationInfo_scr4.troughNum = _client.ByteTransform.TransUInt16(read.Content, 4624);
                        Common.stationInfo_scr4.face = _client.ByteTransform.TransUInt16(read.Content, 4626);
                        Common.stationInfo_scr4.executionSteps = _client.ByteTransform.TransUInt16(read.Content, 4628);
                        Common.stationInfo_scr4.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 4630);
                        Common.stationInfo_scr4.syetemCount = ReadUintStyle(read.Content, 4632);
                        Common.stationInfo_scr4.recipeName = _client.ByteTransform.TransString(read.Content, 4640, 40, Encoding.UTF8);
                        Common.stationInfo_scr4.recipeAllStep = _client.ByteTransform.TransUInt16(read.Content, 4680);

                        //Shaft1
                        Common.scr1Initialize = read.Content[1101] == 1;
                        // The initialization bytes are 1101 + 1200 × k, giving 1101, 2301, 3501
                        // and 4701. The same bytes also feed each station's
                        // `F_StationInitialization` further down. After a successful pass, the two
                        // flags of a station therefore always agree.
                        Common.scr2Initialize = read.Content[2301] == 1;
                        Common.scr3Initialize = read.Content[3501] == 1;
                        Common.scr4Initialize = read.Content[4701] == 1;

                        // The main shaft uses bytes 0 to 199 of its station. Enable is at +1,
                        // home-ok at +7 and the positive-limit flag at +27. The values through
                        // `ReadWriteRealStyle` are velocity at 36, deceleration at 60,
                        // acceleration at 68 and M4 velocity at 164, and the error code goes
                        // through `ReadUintStyle` at 44.
                        Common.commonClass_scr1_mainShaft.F_Enable = read.Content[1] == 1;
                        Common.commonClass_scr1_mainShaft.F_Home_Ok = read.Content[7] == 1;
                        Common.commonClass_scr1_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 36);
                        Common.commonClass_scr1_mainShaft.F_Acceleration = ReadWriteRealStyle(read.Content, 68);
                        Common.commonClass_scr1_mainShaft.F_Deceleration = ReadWriteRealStyle(read.Content, 60);
                        Common.commonClass_scr1_mainShaft.F_Velocity_M4 = ReadWriteRealStyle(read.Content, 164);
                        Common.commonClass_scr1_mainShaft.F_ErrorCode = ReadUintStyle(read.Content, 44);
                        // The main shaft gets only `F_Sor` from byte +27. No `F_Spl` is read for
                        // it in this method.
                        Common.commonClass_scr1_mainShaft.F_Sor = read.Content[27] == 1;

                        // Shift1
                        Common.commonClass_scr1_thimble.F_Enable = read.Content[201] == 1;
                        // The thimble axis uses the slot at 200, and its fields keep the in-slot
                        // positions of the main shaft: enable at 201, home at 207 and error code
                        // at 388, which is 200 + 188.
                        Common.commonClass_scr1_thimble.F_Home = read.Content[207] == 1;
                        // `TransUInt32` reads the four bytes 388 to 391 in the client's
                        // `ByteTransform` byte order. The main shaft's error code is read through
                        // `ReadUintStyle` instead.
                        Common.commonClass_scr1_thimble.F_ErrorCode = _client.ByteTransform.TransUInt32(read.Content, 388);
                        Common.commonClass_scr1_thimble.F_Op_M = read.Content[389] == 1;

                        // `byte.ToString()` gives the decimal text, which equals "1" exactly when
                        // the byte is 1. This is the same test as the `== 1` form used elsewhere.
                        // Both branches write the field, so every successful pass refreshes it.
                        if (read.Content[227].ToString() == "1")
                        {
                            Common.commonClass_scr1_thimble.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr1_thimble.F_Sor = false;
                        }               // 正转极限

                        // The negative-limit flag comes from byte 226, which is 200 + 26. It uses
                        // the same string test as the positive limit above.
                        if (read.Content[226].ToString() == "1")
                        {
                            Common.commonClass_scr1_thimble.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr1_thimble.F_Spl = false;
                        }                           // 负转极限
                        // The thimble values through `ReadWriteRealStyle` are at 200 + 32, 164, 68
                        // and 60. Every axis slot of every station reuses these in-slot offsets.
                        Common.commonClass_scr1_thimble.F_ActualPosition = ReadWriteRealStyle(read.Content, 232);
                        Common.commonClass_scr1_thimble.F_Velocity_M4 = ReadWriteRealStyle(read.Content, 364);
                        Common.commonClass_scr1_thimble.F_Home_Offset = ReadWriteRealStyle(read.Content, 268);
                        Common.commonClass_scr1_thimble.F_Home_Hspeed = ReadWriteRealStyle(read.Content, 260);

                        // M0 position is at +108 and M0 velocity at +148. M8 and M9 positions are
                        // at +140 and +144, four bytes, or two registers, apart.
                        Common.commonClass_scr1_thimble.F_Position_M0 = ReadWriteRealStyle(read.Content, 308);
                        Common.commonClass_scr1_thimble.F_Velocity_M0 = ReadWriteRealStyle(read.Content, 348);
                        Common.commonClass_scr1_thimble.F_Position_M8 = ReadWriteRealStyle(read.Content, 340);
                        Common.commonClass_scr1_thimble.F_Position_M9 = ReadWriteRealStyle(read.Content, 344);

                        // Shift2
                        Common.commonClass_scr1_scrubUpDown.F_Svon = read.Content[401] == 1;
                        // The up-down axis uses the slot at 400. Servo-on is at +1, jog-reverse at
                        // +4, and the two reserve flags at +7 and +189.
                        Common.commonClass_scr1_scrubUpDown.F_Jog_Rev = read.Content[404] == 1;
                        Common.commonClass_scr1_scrubUpDown.F__Reserve3 = read.Content[407] == 1;
                        Common.commonClass_scr1_scrubUpDown.F__Reserve4 = read.Content[589] == 1;
                        // `TransByte` returns 30 bytes starting at 400, so `runState_Scr1_Sds[k]`
                        // holds `read.Content[400 + k]`. Index 27 is therefore byte 427 and index
                        // 26 is byte 426. Any index used on it must stay below 30.
                        byte[] runState_Scr1_Sds = _client.ByteTransform.TransByte(read.Content, 400, 30);

                        if (runState_Scr1_Sds[27].ToString() == "1")
                        {
                            Common.commonClass_scr1_scrubUpDown.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr1_scrubUpDown.F_Sor = false;
                        }               // 正转极限

                        if (runState_Scr1_Sds[26].ToString() == "1")
                        {
                            Common.commonClass_scr1_scrubUpDown.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr1_scrubUpDown.F_Spl = false;
                        }                           // 负转极限
                        // The up-down values through `ReadWriteRealStyle` are at 400 + 32, 164, 68
                        // and 60, giving 432, 564, 468 and 460. Byte 432 was also read in the
                        // earlier region.
                        Common.commonClass_scr1_scrubUpDown.F_ActualPosition = ReadWriteRealStyle(read.Content, 432);
                        Common.commonClass_scr1_scrubUpDown.F_Velocity_M4 = ReadWriteRealStyle(read.Content, 564);
                        Common.commonClass_scr1_scrubUpDown.F_Home_Offset = ReadWriteRealStyle(read.Content, 468);
                        Common.commonClass_scr1_scrubUpDown.F_Home_Hspeed = ReadWriteRealStyle(read.Content, 460);

                        Common.commonClass_scr1_scrubUpDown.F_Position_M0 = ReadWriteRealStyle(read.Content, 508);
                        Common.commonClass_scr1_scrubUpDown.F_Velocity_M0 = ReadWriteRealStyle(read.Content, 548);
                        // Only the up-down axes read `F_Velocity_M1`, from in-slot offset +152,
                        // here 552. The left-right and flush axes do not read it in this method.
                        Common.commonClass_scr1_scrubUpDown.F_Velocity_M1 = ReadWriteRealStyle(read.Content, 552);
                        Common.commonClass_scr1_scrubUpDown.F_Position_M8 = ReadWriteRealStyle(read.Content, 540);
                        Common.commonClass_scr1_scrubUpDown.F_Position_M9 = ReadWriteRealStyle(read.Content, 544);
                        // Shift3
                        Common.commonClass_scr1_scrubLeftRight.F_Svon = read.Content[601] == 1;
                        // The left-right axis uses the slot at 600, with the same flag layout:
                        // servo-on 601, jog-reverse 604, reserves 607 and 789.
                        Common.commonClass_scr1_scrubLeftRight.F_Jog_Rev = read.Content[604] == 1;
                        Common.commonClass_scr1_scrubLeftRight.F__Reserve3 = read.Content[607] == 1;
                        Common.commonClass_scr1_scrubLeftRight.F__Reserve4 = read.Content[789] == 1;
                        // This is a 30-byte copy of bytes 600 to 629. Index 27 maps to byte 627
                        // and index 26 to byte 626.
                        byte[] runState_Scr1_Slr = _client.ByteTransform.TransByte(read.Content, 600, 30);

                        if (runState_Scr1_Slr[27].ToString() == "1")
                        {
                            Common.commonClass_scr1_scrubLeftRight.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr1_scrubLeftRight.F_Sor = false;
                        }               // 正转极限

                        if (runState_Scr1_Slr[26].ToString() == "1")
                        {
                            Common.commonClass_scr1_scrubLeftRight.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr1_scrubLeftRight.F_Spl = false;
                        }
                        // The left-right values are at 632, 764, 668 and 660, the same in-slot
                        // offsets plus 600.
                        Common.commonClass_scr1_scrubLeftRight.F_ActualPosition = ReadWriteRealStyle(read.Content, 632);
                        Common.commonClass_scr1_scrubLeftRight.F_Velocity_M4 = ReadWriteRealStyle(read.Content, 764);
                        Common.commonClass_scr1_scrubLeftRight.F_Home_Offset = ReadWriteRealStyle(read.Content, 668);
                        Common.commonClass_scr1_scrubLeftRight.F_Home_Hspeed = ReadWriteRealStyle(read.Content, 660);

                        Common.commonClass_scr1_scrubLeftRight.F_Position_M0 = ReadWriteRealStyle(read.Content, 708);
                        Common.commonClass_scr1_scrubLeftRight.F_Velocity_M0 = ReadWriteRealStyle(read.Content, 748);
                        Common.commonClass_scr1_scrubLeftRight.F_Position_M8 = ReadWriteRealStyle(read.Content, 740);
                        Common.commonClass_scr1_scrubLeftRight.F_Position_M9 = ReadWriteRealStyle(read.Content, 744);

                        //Shift4
                        Common.commonClass_scr1_flush.F_Svon = read.Content[801] == 1;
                        // The flush axis uses the slot at 800. Its 30-byte run-state copy below
                        // starts at 800, so index 27 is byte 827.
                        Common.commonClass_scr1_flush.F_Jog_Rev = read.Content[804] == 1;
                        Common.commonClass_scr1_flush.F__Reserve3 = read.Content[807] == 1;
                        Common.commonClass_scr1_flush.F__Reserve4 = read.Content[989] == 1;
                        byte[] runState_Scr1_Flush = _client.ByteTransform.TransByte(read.Content, 800, 30);

                        if (runState_Scr1_Flush[27].ToString() == "1")
                        {
                            Common.commonClass_scr1_flush.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr1_flush.F_Sor = false;
                        }               // 正转极限

                        if (runState_Scr1_Flush[26].ToString() == "1")
                        {
                            Common.commonClass_scr1_flush.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr1_flush.F_Spl = false;
                        }

                        // The flush values are at 832, 964, 868 and 860. Byte 832 also fed this
                        // field in the earlier region.
                        Common.commonClass_scr1_flush.F_ActualPosition = ReadWriteRealStyle(read.Content, 832);
                        Common.commonClass_scr1_flush.F_Velocity_M4 = ReadWriteRealStyle(read.Content, 964);
                        Common.commonClass_scr1_flush.F_Home_Offset = ReadWriteRealStyle(read.Content, 868);
                        Common.commonClass_scr1_flush.F_Home_Hspeed = ReadWriteRealStyle(read.Content, 860);

                        Common.commonClass_scr1_flush.F_Position_M0 = ReadWriteRealStyle(read.Content, 908);
                        Common.commonClass_scr1_flush.F_Velocity_M0 = ReadWriteRealStyle(read.Content, 948);
                        Common.commonClass_scr1_flush.F_Position_M8 = ReadWriteRealStyle(read.Content, 940);
                        Common.commonClass_scr1_flush.F_Position_M9 = ReadWriteRealStyle(read.Content, 944);

                        //阀状态
                        Common.commonClass_scr1_valve.F_OverLiftingCylinder = read.Content[1000] == 1;
                        // Each valve byte from 1000 to 1011 is its own flag, but the code reads
                        // them out of byte order. Lifting is 1000, suction 1001, capture-cup 1002
                        // and center 1003. Flushing is 1004, water 1005, drainage 1006, vacuum
                        // blowing 1007, blow 1008, back 1009 and wash 1011. Byte 1010 is not read.
                        Common.commonClass_scr1_valve.F_OverCenterCylinder = read.Content[1003] == 1;
                        Common.commonClass_scr1_valve.F_CaptureCupCylinder = read.Content[1002] == 1;
                        Common.commonClass_scr1_valve.F_BackQi = read.Content[1009] == 1;
                        Common.commonClass_scr1_valve.F_BlowQi = read.Content[1008] == 1;
                        Common.commonClass_scr1_valve.F_VacuumSuction = read.Content[1001] == 1;
                        Common.commonClass_scr1_valve.F_HighPressureWater = read.Content[1005] == 1;
                        Common.commonClass_scr1_valve.F_WaferFlushing = read.Content[1004] == 1;
                        Common.commonClass_scr1_valve.F_VacuumBlowing = read.Content[1007] == 1;
                        Common.commonClass_scr1_valve.F_VacuumDrainage = read.Content[1006] == 1;
                        Common.commonClass_scr1_valve.F_Wash = read.Content[1011] == 1;

                        // The movement flags are single action at 1100 and repair at 1105. Byte
                        // 1101, between them, is the initialization flag read elsewhere.
                        Common.commonClass_scr1_movement.F_StationSingleAction = read.Content[1100] == 1;
                        Common.commonClass_scr1_movement.F_StationRepair = read.Content[1105] == 1;
                        // Five overturn values sit four bytes apart at 1120, 1124, 1128, 1132 and
                        // 1136. Four single-byte flags follow.
                        Common.overturn_scr1.F_CurrentLocation = ReadWriteRealStyle(read.Content, 1120);
                        Common.overturn_scr1.F_OverturnLocation = ReadWriteRealStyle(read.Content, 1124);
                        Common.overturn_scr1.F_OverturnSpeed = ReadWriteRealStyle(read.Content, 1128);
                        Common.overturn_scr1.F_HomeSpeed = ReadWriteRealStyle(read.Content, 1132);
                        Common.overturn_scr1.F_HomeShifting = ReadWriteRealStyle(read.Content, 1136);
                        // The flag bytes are forward jog 1140, reversal jog 1141, hand overturn
                        // 1142 and hand home 1143. They are assigned here in a different order
                        // from their bytes.
                        Common.overturn_scr1.F_ForewardJog = read.Content[1140] == 1;
                        Common.overturn_scr1.F_ReversalJog = read.Content[1141] == 1;
                        Common.overturn_scr1.F_HandHome = read.Content[1143] == 1;
                        Common.overturn_scr1.F_HandOverturn = read.Content[1142] == 1;

                        //站一的初始化状态
                        Common.commonClass_scr1_movement.F_StationInitialization = read.Content[1101] == 1;

                        //Shaft2
                        
                        Common.commonClass_scr2_mainShaft.F_Enable = read.Content[1201] == 1;
                        // Station two's main shaft is read straight from `read.Content` at 1200
                        // plus station one's offsets. That gives 1201, 1207, 1236, 1268, 1260,
                        // 1364, 1244 (error code) and 1227.
                        Common.commonClass_scr2_mainShaft.F_Home_Ok = read.Content[1207] == 1;
                        Common.commonClass_scr2_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 1236);
                        Common.commonClass_scr2_mainShaft.F_Acceleration = ReadWriteRealStyle(read.Content, 1268);
                        Common.commonClass_scr2_mainShaft.F_Deceleration = ReadWriteRealStyle(read.Content, 1260);
                        Common.commonClass_scr2_mainShaft.F_Velocity_M4 = ReadWriteRealStyle(read.Content, 1364);
                        Common.commonClass_scr2_mainShaft.F_ErrorCode = ReadUintStyle(read.Content, 1244);
                        Common.commonClass_scr2_mainShaft.F_Sor = read.Content[1227] == 1;

                        // This is the same byte, 2301, that set `scr2Initialize` earlier in the
                        // pass.
                        Common.commonClass_scr2_movement.F_StationInitialization = read.Content[2301] == 1;

                        //Shift1
                        byte[] data_scr2_thimble = new byte[200];
                        // The 200-byte thimble slot of station two (bytes 1400 to 1599) is copied
                        // into a local array, so the in-slot offsets can be used directly. For
                        // example, `data_scr2_thimble[32]` is `read.Content[1432]`. `Array.Copy`
                        // throws if the source range passes the end of the buffer.
                        Array.Copy(read.Content, 1400, data_scr2_thimble, 0, 200);
                        Common.commonClass_scr2_thimble.F_Enable = data_scr2_thimble[1] == 1;
                        Common.commonClass_scr2_thimble.F_Home = data_scr2_thimble[7] == 1;
                        // The error code comes from in-slot bytes 188 to 191, which are 1588 to
                        // 1591 in the buffer.
                        Common.commonClass_scr2_thimble.F_ErrorCode = _client.ByteTransform.TransUInt32(data_scr2_thimble, 188);
                        Common.commonClass_scr2_thimble.F_Op_M = data_scr2_thimble[189] == 1;

                        // This copy tests bytes 27 and 26 with `== 1` directly, with the same
                        // result as the string comparison used elsewhere.
                        Common.commonClass_scr2_thimble.F_Sor = data_scr2_thimble[27] == 1;
                        Common.commonClass_scr2_thimble.F_Spl = data_scr2_thimble[26] == 1;
                        Common.commonClass_scr2_thimble.F_ActualPosition = ReadWriteRealStyle(data_scr2_thimble, 32);
                        Common.commonClass_scr2_thimble.F_Velocity_M4 = ReadWriteRealStyle(data_scr2_thimble, 164);
                        Common.commonClass_scr2_thimble.F_Home_Offset = ReadWriteRealStyle(data_scr2_thimble, 68);
                        Common.commonClass_scr2_thimble.F_Home_Hspeed = ReadWriteRealStyle(data_scr2_thimble, 60);

                        Common.commonClass_scr2_thimble.F_Position_M0 = ReadWriteRealStyle(data_scr2_thimble, 108);
                        Common.commonClass_scr2_thimble.F_Velocity_M0 = ReadWriteRealStyle(data_scr2_thimble, 148);
                        Common.commonClass_scr2_thimble.F_Position_M8 = ReadWriteRealStyle(data_scr2_thimble, 140);
                        Common.commonClass_scr2_thimble.F_Position_M9 = ReadWriteRealStyle(data_scr2_thimble, 144);

                        //Shift2
                        byte[] data_scr2_scrubUpDown = new byte[200];
                        // Station two's up-down slot is bytes 1600 to 1799.
                        // `data_scr2_scrubUpDown[1]` is `read.Content[1601]`.
                        Array.Copy(read.Content, 1600, data_scr2_scrubUpDown, 0, 200);
                        Common.commonClass_scr2_scrubUpDown.F_Svon = data_scr2_scrubUpDown[1] == 1;
                        Common.commonClass_scr2_scrubUpDown.F_Jog_Rev = data_scr2_scrubUpDown[4] == 1;
                        Common.commonClass_scr2_scrubUpDown.F__Reserve3 = data_scr2_scrubUpDown[7] == 1;
                        Common.commonClass_scr2_scrubUpDown.F__Reserve4 = data_scr2_scrubUpDown[189] == 1;
                        // `TransByte` takes the first 30 bytes of the local copy.
                        // `runState_Scr2_Sds[27]` therefore equals `data_scr2_scrubUpDown[27]`,
                        // which is `read.Content[1627]`.
                        byte[] runState_Scr2_Sds = _client.ByteTransform.TransByte(data_scr2_scrubUpDown, 0, 30);

                        if (runState_Scr2_Sds[27].ToString() == "1")
                        {
                            Common.commonClass_scr2_scrubUpDown.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr2_scrubUpDown.F_Sor = false;
                        }               // 正转极限

                        if (runState_Scr2_Sds[26].ToString() == "1")
                        {
                            Common.commonClass_scr2_scrubUpDown.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr2_scrubUpDown.F_Spl = false;
                        }                           // 负转极限
                        Common.commonClass_scr2_scrubUpDown.F_ActualPosition = ReadWriteRealStyle(data_scr2_scrubUpDown, 32);
                        Common.commonClass_scr2_scrubUpDown.F_Velocity_M4 = ReadWriteRealStyle(data_scr2_scrubUpDown, 164);
                        Common.commonClass_scr2_scrubUpDown.F_Home_Offset = ReadWriteRealStyle(data_scr2_scrubUpDown, 68);
                        Common.commonClass_scr2_scrubUpDown.F_Home_Hspeed = ReadWriteRealStyle(data_scr2_scrubUpDown, 60);

                        Common.commonClass_scr2_scrubUpDown.F_Position_M0 = ReadWriteRealStyle(data_scr2_scrubUpDown, 108);
                        Common.commonClass_scr2_scrubUpDown.F_Velocity_M0 = ReadWriteRealStyle(data_scr2_scrubUpDown, 148);
                        // M1 velocity at in-slot 152 is `read.Content` 1752.
                        Common.commonClass_scr2_scrubUpDown.F_Velocity_M1 = ReadWriteRealStyle(data_scr2_scrubUpDown, 152);
                        Common.commonClass_scr2_scrubUpDown.F_Position_M8 = ReadWriteRealStyle(data_scr2_scrubUpDown, 140);
                        Common.commonClass_scr2_scrubUpDown.F_Position_M9 = ReadWriteRealStyle(data_scr2_scrubUpDown, 144);

                        // Shift3
                        byte[] data_scr2_scrubLeftRight = new byte[200];
                        // Station two's left-right slot is bytes 1800 to 1999. Its 30-byte run
                        // state maps index 27 to byte 1827.
                        Array.Copy(read.Content, 1800, data_scr2_scrubLeftRight, 0, 200);
                        Common.commonClass_scr2_scrubLeftRight.F_Svon = data_scr2_scrubLeftRight[1] == 1;
                        Common.commonClass_scr2_scrubLeftRight.F_Jog_Rev = data_scr2_scrubLeftRight[4] == 1;
                        Common.commonClass_scr2_scrubLeftRight.F__Reserve3 = data_scr2_scrubLeftRight[7] == 1;
                        Common.commonClass_scr2_scrubLeftRight.F__Reserve4 = data_scr2_scrubLeftRight[189] == 1;
                        byte[] runState_Scr2_Slr = _client.ByteTransform.TransByte(data_scr2_scrubLeftRight, 0, 30);

                        if (runState_Scr2_Slr[27].ToString() == "1")
                        {
                            Common.commonClass_scr2_scrubLeftRight.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr2_scrubLeftRight.F_Sor = false;
                        }

                        if (runState_Scr2_Slr[26].ToString() == "1")
                        {
                            Common.commonClass_scr2_scrubLeftRight.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr2_scrubLeftRight.F_Spl = false;
                        }

                        Common.commonClass_scr2_scrubLeftRight.F_ActualPosition = ReadWriteRealStyle(data_scr2_scrubLeftRight, 32);
                        Common.commonClass_scr2_scrubLeftRight.F_Velocity_M4 = ReadWriteRealStyle(data_scr2_scrubLeftRight, 164);
                        Common.commonClass_scr2_scrubLeftRight.F_Home_Offset = ReadWriteRealStyle(data_scr2_scrubLeftRight, 68);
                        Common.commonClass_scr2_scrubLeftRight.F_Home_Hspeed = ReadWriteRealStyle(data_scr2_scrubLeftRight, 60);

                        Common.commonClass_scr2_scrubLeftRight.F_Position_M0 = ReadWriteRealStyle(data_scr2_scrubLeftRight, 108);
                        Common.commonClass_scr2_scrubLeftRight.F_Velocity_M0 = ReadWriteRealStyle(data_scr2_scrubLeftRight, 148);
                        Common.commonClass_scr2_scrubLeftRight.F_Position_M8 = ReadWriteRealStyle(data_scr2_scrubLeftRight, 140);
                        Common.commonClass_scr2_scrubLeftRight.F_Position_M9 = ReadWriteRealStyle(data_scr2_scrubLeftRight, 144);

                        //Shift4
                        byte[] data_scr2_flush = new byte[200];
                        // Station two's flush slot is bytes 2000 to 2199. Actual position at
                        // in-slot 32 is byte 2032, the same byte used in the earlier region.
                        Array.Copy(read.Content, 2000, data_scr2_flush, 0, 200);
                        Common.commonClass_scr2_flush.F_Svon = data_scr2_flush[1] == 1;
                        Common.commonClass_scr2_flush.F_Jog_Rev = data_scr2_flush[4] == 1;
                        Common.commonClass_scr2_flush.F__Reserve3 = data_scr2_flush[7] == 1;
                        Common.commonClass_scr2_flush.F__Reserve4 = data_scr2_flush[189] == 1;
                        byte[] runState_Scr2_Flush = _client.ByteTransform.TransByte(data_scr2_flush, 0, 30);

                        if (runState_Scr2_Flush[27].ToString() == "1")
                        {
                            Common.commonClass_scr2_flush.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr2_flush.F_Sor = false;
                        }

                        if (runState_Scr2_Flush[26].ToString() == "1")
                        {
                            Common.commonClass_scr2_flush.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr2_flush.F_Spl = false;
                        }
                        
                        Common.commonClass_scr2_flush.F_ActualPosition = ReadWriteRealStyle(data_scr2_flush, 32);
                        Common.commonClass_scr2_flush.F_Velocity_M4 = ReadWriteRealStyle(data_scr2_flush, 164);
                        Common.commonClass_scr2_flush.F_Home_Offset = ReadWriteRealStyle(data_scr2_flush, 68);
                        Common.commonClass_scr2_flush.F_Home_Hspeed = ReadWriteRealStyle(data_scr2_flush, 60);

                        Common.commonClass_scr2_flush.F_Position_M0 = ReadWriteRealStyle(data_scr2_flush, 108);
                        Common.commonClass_scr2_flush.F_Velocity_M0 = ReadWriteRealStyle(data_scr2_flush, 148);
                        Common.commonClass_scr2_flush.F_Position_M8 = ReadWriteRealStyle(data_scr2_flush, 140);
                        Common.commonClass_scr2_flush.F_Position_M9 = ReadWriteRealStyle(data_scr2_flush, 144);

                        //阀状态
                        byte[] data_scr2_valve = new byte[200];
                        // This copies bytes 2200 to 2399. An in-slot index equals station one's
                        // absolute offset minus 1000; for example, wash `data[11]` is byte 2211,
                        // and overturn current location `data[120]` is 2320. The info words at
                        // 2220 and above also fall in this range but are read from `read.Content`
                        // directly.
                        Array.Copy(read.Content, 2200, data_scr2_valve, 0, 200);
                        Common.commonClass_scr2_valve.F_OverLiftingCylinder = data_scr2_valve[0] == 1;
                        Common.commonClass_scr2_valve.F_OverCenterCylinder = data_scr2_valve[3] == 1;
                        Common.commonClass_scr2_valve.F_CaptureCupCylinder = data_scr2_valve[2] == 1;
                        Common.commonClass_scr2_valve.F_BackQi = data_scr2_valve[9] == 1;
                        Common.commonClass_scr2_valve.F_BlowQi = data_scr2_valve[8] == 1;
                        Common.commonClass_scr2_valve.F_VacuumSuction = data_scr2_valve[1] == 1;
                        Common.commonClass_scr2_valve.F_HighPressureWater = data_scr2_valve[5] == 1;
                        Common.commonClass_scr2_valve.F_WaferFlushing = data_scr2_valve[4] == 1;
                        Common.commonClass_scr2_valve.F_VacuumBlowing = data_scr2_valve[7] == 1;
                        Common.commonClass_scr2_valve.F_VacuumDrainage = data_scr2_valve[6] == 1;
                        Common.commonClass_scr2_valve.F_Wash = data_scr2_valve[11] == 1;

                        // Single action at `data[100]` is byte 2300, and repair at `data[105]` is
                        // 2305. The initialization byte 2301 is taken from `read.Content` instead.
                        Common.commonClass_scr2_movement.F_StationSingleAction = data_scr2_valve[100] == 1;
                        Common.commonClass_scr2_movement.F_StationRepair = data_scr2_valve[105] == 1;
                        Common.overturn_scr2.F_CurrentLocation = ReadWriteRealStyle(data_scr2_valve, 120);
                        Common.overturn_scr2.F_OverturnLocation = ReadWriteRealStyle(data_scr2_valve, 124);
                        Common.overturn_scr2.F_OverturnSpeed = ReadWriteRealStyle(data_scr2_valve, 128);
                        Common.overturn_scr2.F_HomeSpeed = ReadWriteRealStyle(data_scr2_valve, 132);
                        Common.overturn_scr2.F_HomeShifting = ReadWriteRealStyle(data_scr2_valve, 136);
                        Common.overturn_scr2.F_ForewardJog = data_scr2_valve[140] == 1;
                        Common.overturn_scr2.F_ReversalJog = data_scr2_valve[141] == 1;
                        Common.overturn_scr2.F_HandHome = data_scr2_valve[143] == 1;
                        Common.overturn_scr2.F_HandOverturn = data_scr2_valve[142] == 1;

                        //Shaft3
                        Common.commonClass_scr3_mainShaft.F_Enable = read.Content[2401] == 1;
                        // Station three's main shaft is read directly at 2400 plus the in-slot
                        // offsets: 2401, 2407, 2436, 2468, 2460, 2564, 2444 and 2427.
                        Common.commonClass_scr3_mainShaft.F_Home_Ok = read.Content[2407] == 1;
                        Common.commonClass_scr3_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 2436);
                        Common.commonClass_scr3_mainShaft.F_Acceleration = ReadWriteRealStyle(read.Content, 2468);
                        Common.commonClass_scr3_mainShaft.F_Deceleration = ReadWriteRealStyle(read.Content, 2460);
                        Common.commonClass_scr3_mainShaft.F_Velocity_M4 = ReadWriteRealStyle(read.Content, 2564);
                        Common.commonClass_scr3_mainShaft.F_ErrorCode = ReadUintStyle(read.Content, 2444);
                        Common.commonClass_scr3_mainShaft.F_Sor = read.Content[2427] == 1;

                        //Shift1
                        byte[] data_scr3_thimble = new byte[200];
                        // The thimble slot of station three is bytes 2600 to 2799. From here on,
                        // no `TransByte` copy is made, and bytes 27 and 26 of the local slot are
                        // tested directly.
                        Array.Copy(read.Content, 2600, data_scr3_thimble, 0, 200);
                        Common.commonClass_scr3_thimble.F_Enable = data_scr3_thimble[1] == 1;
                        Common.commonClass_scr3_thimble.F_Home = data_scr3_thimble[7] == 1;
                        Common.commonClass_scr3_thimble.F_ErrorCode = _client.ByteTransform.TransUInt32(data_scr3_thimble, 188);
                        Common.commonClass_scr3_thimble.F_Op_M = data_scr3_thimble[189] == 1;

                        // `data_scr3_thimble[27]` is `read.Content[2627]`, with the same `"1"`
                        // text test as station one.
                        if (data_scr3_thimble[27].ToString() == "1")
                        {
                            Common.commonClass_scr3_thimble.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr3_thimble.F_Sor = false;
                        }               // 正转极限

                        if (data_scr3_thimble[26].ToString() == "1")
                        {
                            Common.commonClass_scr3_thimble.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr3_thimble.F_Spl = false;
                        }                           // 负转极限

                        Common.commonClass_scr3_thimble.F_ActualPosition = ReadWriteRealStyle(data_scr3_thimble, 32);
                        Common.commonClass_scr3_thimble.F_Velocity_M4 = ReadWriteRealStyle(data_scr3_thimble, 164);
                        Common.commonClass_scr3_thimble.F_Home_Offset = ReadWriteRealStyle(data_scr3_thimble, 68);
                        Common.commonClass_scr3_thimble.F_Home_Hspeed = ReadWriteRealStyle(data_scr3_thimble, 60);

                        Common.commonClass_scr3_thimble.F_Position_M0 = ReadWriteRealStyle(data_scr3_thimble, 108);
                        Common.commonClass_scr3_thimble.F_Velocity_M0 = ReadWriteRealStyle(data_scr3_thimble, 148);
                        Common.commonClass_scr3_thimble.F_Position_M8 = ReadWriteRealStyle(data_scr3_thimble, 140);
                        Common.commonClass_scr3_thimble.F_Position_M9 = ReadWriteRealStyle(data_scr3_thimble, 144);

                        //Shift2
                        byte[] data_scr3_scrubUpDown = new byte[200];
                        // Station three's up-down slot is bytes 2800 to 2999. Index 27 is byte
                        // 2827.
                        Array.Copy(read.Content, 2800, data_scr3_scrubUpDown, 0, 200);
                        Common.commonClass_scr3_scrubUpDown.F_Svon = data_scr3_scrubUpDown[1] == 1;
                        Common.commonClass_scr3_scrubUpDown.F_Jog_Rev = data_scr3_scrubUpDown[4] == 1;
                        Common.commonClass_scr3_scrubUpDown.F__Reserve3 = data_scr3_scrubUpDown[7] == 1;
                        Common.commonClass_scr3_scrubUpDown.F__Reserve4 = data_scr3_scrubUpDown[189] == 1;

                        if (data_scr3_scrubUpDown[27].ToString() == "1")
                        {
                            Common.commonClass_scr3_scrubUpDown.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr3_scrubUpDown.F_Sor = false;
                        }               // 正转极限

                        if (data_scr3_scrubUpDown[26].ToString() == "1")
                        {
                            Common.commonClass_scr3_scrubUpDown.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr3_scrubUpDown.F_Spl = false;
                        }                           // 负转极限

                        Common.commonClass_scr3_scrubUpDown.F_ActualPosition = ReadWriteRealStyle(data_scr3_scrubUpDown, 32);
                        Common.commonClass_scr3_scrubUpDown.F_Velocity_M4 = ReadWriteRealStyle(data_scr3_scrubUpDown, 164);
                        Common.commonClass_scr3_scrubUpDown.F_Home_Offset = ReadWriteRealStyle(data_scr3_scrubUpDown, 68);
                        Common.commonClass_scr3_scrubUpDown.F_Home_Hspeed = ReadWriteRealStyle(data_scr3_scrubUpDown, 60);

                        Common.commonClass_scr3_scrubUpDown.F_Position_M0 = ReadWriteRealStyle(data_scr3_scrubUpDown, 108);
                        Common.commonClass_scr3_scrubUpDown.F_Velocity_M0 = ReadWriteRealStyle(data_scr3_scrubUpDown, 148);
                        Common.commonClass_scr3_scrubUpDown.F_Velocity_M1 = ReadWriteRealStyle(data_scr3_scrubUpDown, 152);
                        Common.commonClass_scr3_scrubUpDown.F_Position_M8 = ReadWriteRealStyle(data_scr3_scrubUpDown, 140);
                        Common.commonClass_scr3_scrubUpDown.F_Position_M9 = ReadWriteRealStyle(data_scr3_scrubUpDown, 144);

                        //Shift3
                        byte[] data_scr3_scrubLeftRight = new byte[200];
                        // Station three's left-right slot is bytes 3000 to 3199.
                        Array.Copy(read.Content, 3000, data_scr3_scrubLeftRight, 0, 200);
                        Common.commonClass_scr3_scrubLeftRight.F_Svon = data_scr3_scrubLeftRight[1] == 1;
                        Common.commonClass_scr3_scrubLeftRight.F_Jog_Rev = data_scr3_scrubLeftRight[4] == 1;
                        Common.commonClass_scr3_scrubLeftRight.F__Reserve3 = data_scr3_scrubLeftRight[7] == 1;
                        Common.commonClass_scr3_scrubLeftRight.F__Reserve4 = data_scr3_scrubLeftRight[189] == 1;

                        if (data_scr3_scrubLeftRight[27].ToString() == "1")
                        {
                            Common.commonClass_scr3_scrubLeftRight.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr3_scrubLeftRight.F_Sor = false;
                        }

                        if (data_scr3_scrubLeftRight[26].ToString() == "1")
                        {
                            Common.commonClass_scr3_scrubLeftRight.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr3_scrubLeftRight.F_Spl = false;
                        }
                        Common.commonClass_scr3_scrubLeftRight.F_ActualPosition = ReadWriteRealStyle(data_scr3_scrubLeftRight, 32);
                        Common.commonClass_scr3_scrubLeftRight.F_Velocity_M4 = ReadWriteRealStyle(data_scr3_scrubLeftRight, 164);
                        Common.commonClass_scr3_scrubLeftRight.F_Home_Offset = ReadWriteRealStyle(data_scr3_scrubLeftRight, 68);
                        Common.commonClass_scr3_scrubLeftRight.F_Home_Hspeed = ReadWriteRealStyle(data_scr3_scrubLeftRight, 60);

                        Common.commonClass_scr3_scrubLeftRight.F_Position_M0 = ReadWriteRealStyle(data_scr3_scrubLeftRight, 108);
                        Common.commonClass_scr3_scrubLeftRight.F_Velocity_M0 = ReadWriteRealStyle(data_scr3_scrubLeftRight, 148);
                        Common.commonClass_scr3_scrubLeftRight.F_Position_M8 = ReadWriteRealStyle(data_scr3_scrubLeftRight, 140);
                        Common.commonClass_scr3_scrubLeftRight.F_Position_M9 = ReadWriteRealStyle(data_scr3_scrubLeftRight, 144);

                        //Shift4
                        byte[] data_scr3_flush = new byte[200];
                        // Station three's flush slot is bytes 3200 to 3399. Actual position is
                        // byte 3232, which is also read in the earlier region.
                        Array.Copy(read.Content, 3200, data_scr3_flush, 0, 200);
                        Common.commonClass_scr3_flush.F_Svon = data_scr3_flush[1] == 1;
                        Common.commonClass_scr3_flush.F_Jog_Rev = data_scr3_flush[4] == 1;
                        Common.commonClass_scr3_flush.F__Reserve3 = data_scr3_flush[7] == 1;
                        Common.commonClass_scr3_flush.F__Reserve4 = data_scr3_flush[189] == 1;

                        if (data_scr3_flush[27].ToString() == "1")
                        {
                            Common.commonClass_scr3_flush.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr3_flush.F_Sor = false;
                        }

                        if (data_scr3_flush[26].ToString() == "1")
                        {
                            Common.commonClass_scr3_flush.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr3_flush.F_Spl = false;
                        }

                        Common.commonClass_scr3_flush.F_ActualPosition = ReadWriteRealStyle(data_scr3_flush, 32);
                        Common.commonClass_scr3_flush.F_Velocity_M4 = ReadWriteRealStyle(data_scr3_flush, 164);
                        Common.commonClass_scr3_flush.F_Home_Offset = ReadWriteRealStyle(data_scr3_flush, 68);
                        Common.commonClass_scr3_flush.F_Home_Hspeed = ReadWriteRealStyle(data_scr3_flush, 60);

                        Common.commonClass_scr3_flush.F_Position_M0 = ReadWriteRealStyle(data_scr3_flush, 108);
                        Common.commonClass_scr3_flush.F_Velocity_M0 = ReadWriteRealStyle(data_scr3_flush, 148);
                        Common.commonClass_scr3_flush.F_Position_M8 = ReadWriteRealStyle(data_scr3_flush, 140);
                        Common.commonClass_scr3_flush.F_Position_M9 = ReadWriteRealStyle(data_scr3_flush, 144);

                        //阀状态
                        byte[] data_scr3_valve = new byte[200];
                        // Station three's valve, movement and overturn slot is bytes 3400 to 3599.
                        // For example, overturn speed `data[128]` is byte 3528.
                        Array.Copy(read.Content, 3400, data_scr3_valve, 0, 200);
                        Common.commonClass_scr3_valve.F_OverLiftingCylinder = data_scr3_valve[0] == 1;
                        Common.commonClass_scr3_valve.F_OverCenterCylinder = data_scr3_valve[3] == 1;
                        Common.commonClass_scr3_valve.F_CaptureCupCylinder = data_scr3_valve[2] == 1;
                        Common.commonClass_scr3_valve.F_BackQi = data_scr3_valve[9] == 1;
                        Common.commonClass_scr3_valve.F_BlowQi = data_scr3_valve[8] == 1;
                        Common.commonClass_scr3_valve.F_VacuumSuction = data_scr3_valve[1] == 1;
                        Common.commonClass_scr3_valve.F_HighPressureWater = data_scr3_valve[5] == 1;
                        Common.commonClass_scr3_valve.F_WaferFlushing = data_scr3_valve[4] == 1;
                        Common.commonClass_scr3_valve.F_VacuumBlowing = data_scr3_valve[7] == 1;
                        Common.commonClass_scr3_valve.F_VacuumDrainage = data_scr3_valve[6] == 1;
                        Common.commonClass_scr3_valve.F_Wash = data_scr3_valve[11] == 1;

                        Common.commonClass_scr3_movement.F_StationSingleAction = data_scr3_valve[100] == 1;
                        Common.commonClass_scr3_movement.F_StationRepair = data_scr3_valve[105] == 1;
                        Common.overturn_scr3.F_CurrentLocation = ReadWriteRealStyle(data_scr3_valve, 120);
                        Common.overturn_scr3.F_OverturnLocation = ReadWriteRealStyle(data_scr3_valve, 124);
                        Common.overturn_scr3.F_OverturnSpeed = ReadWriteRealStyle(data_scr3_valve, 128);
                        Common.overturn_scr3.F_HomeSpeed = ReadWriteRealStyle(data_scr3_valve, 132);
                        Common.overturn_scr3.F_HomeShifting = ReadWriteRealStyle(data_scr3_valve, 136);
                        Common.overturn_scr3.F_ForewardJog = data_scr3_valve[140] == 1;
                        Common.overturn_scr3.F_ReversalJog = data_scr3_valve[141] == 1;
                        Common.overturn_scr3.F_HandHome = data_scr3_valve[143] == 1;
                        Common.overturn_scr3.F_HandOverturn = data_scr3_valve[142] == 1;

                        // Station three's initialization byte is 3501, the same one that set
                        // `scr3Initialize`.
                        Common.commonClass_scr3_movement.F_StationInitialization = read.Content[3501] == 1;

                        //Shaft4
                        Common.commonClass_scr4_mainShaft.F_Enable = read.Content[3601] == 1;
                        // Station four's main shaft is read directly at 3600 plus the in-slot
                        // offsets, such as 3607 for home-ok and 3644 for the error code.
                        Common.commonClass_scr4_mainShaft.F_Home_Ok = read.Content[3607] == 1;
                        Common.commonClass_scr4_mainShaft.F_ActualVelocity = ReadWriteRealStyle(read.Content, 3636);
                        Common.commonClass_scr4_mainShaft.F_Acceleration = ReadWriteRealStyle(read.Content, 3668);
                        Common.commonClass_scr4_mainShaft.F_Deceleration = ReadWriteRealStyle(read.Content, 3660);
                        Common.commonClass_scr4_mainShaft.F_Velocity_M4 = ReadWriteRealStyle(read.Content, 3764);
                        Common.commonClass_scr4_mainShaft.F_ErrorCode = ReadUintStyle(read.Content, 3644);
                        Common.commonClass_scr4_mainShaft.F_Sor = read.Content[3627] == 1;

                        //Shift1
                        byte[] data_scr4_thimble = new byte[200];
                        // Station four's thimble slot is bytes 3800 to 3999. Its error code is at
                        // 3988 to 3991.
                        Array.Copy(read.Content, 3800, data_scr4_thimble, 0, 200);
                        Common.commonClass_scr4_thimble.F_Enable = data_scr4_thimble[1] == 1;
                        Common.commonClass_scr4_thimble.F_Home = data_scr4_thimble[7] == 1;
                        Common.commonClass_scr4_thimble.F_ErrorCode = _client.ByteTransform.TransUInt32(data_scr4_thimble, 188);
                        Common.commonClass_scr4_thimble.F_Op_M = data_scr4_thimble[189] == 1;

                        if (data_scr4_thimble[27].ToString() == "1")
                        {
                            Common.commonClass_scr4_thimble.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr4_thimble.F_Sor = false;
                        }               // 正转极限

                        if (data_scr4_thimble[26].ToString() == "1")
                        {
                            Common.commonClass_scr4_thimble.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr4_thimble.F_Spl = false;
                        }                           // 负转极限

                        Common.commonClass_scr4_thimble.F_ActualPosition = ReadWriteRealStyle(data_scr4_thimble, 32);
                        Common.commonClass_scr4_thimble.F_Velocity_M4 = ReadWriteRealStyle(data_scr4_thimble, 164);
                        Common.commonClass_scr4_thimble.F_Home_Offset = ReadWriteRealStyle(data_scr4_thimble, 68);
                        Common.commonClass_scr4_thimble.F_Home_Hspeed = ReadWriteRealStyle(data_scr4_thimble, 60);

                        Common.commonClass_scr4_thimble.F_Position_M0 = ReadWriteRealStyle(data_scr4_thimble, 108);
                        Common.commonClass_scr4_thimble.F_Velocity_M0 = ReadWriteRealStyle(data_scr4_thimble, 148);
                        Common.commonClass_scr4_thimble.F_Position_M8 = ReadWriteRealStyle(data_scr4_thimble, 140);
                        Common.commonClass_scr4_thimble.F_Position_M9 = ReadWriteRealStyle(data_scr4_thimble, 144);

                        //Shift2
                        byte[] data_scr4_scrubUpDown = new byte[200];
                        // Station four's up-down slot is bytes 4000 to 4199. M1 velocity at
                        // in-slot 152 is byte 4152.
                        Array.Copy(read.Content, 4000, data_scr4_scrubUpDown, 0, 200);
                        Common.commonClass_scr4_scrubUpDown.F_Svon = data_scr4_scrubUpDown[1] == 1;
                        Common.commonClass_scr4_scrubUpDown.F_Jog_Rev = data_scr4_scrubUpDown[4] == 1;
                        Common.commonClass_scr4_scrubUpDown.F__Reserve3 = data_scr4_scrubUpDown[7] == 1;
                        Common.commonClass_scr4_scrubUpDown.F__Reserve4 = data_scr4_scrubUpDown[189] == 1;

                        if (data_scr4_scrubUpDown[27].ToString() == "1")
                        {
                            Common.commonClass_scr4_scrubUpDown.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr4_scrubUpDown.F_Sor = false;
                        }               // 正转极限

                        if (data_scr4_scrubUpDown[26].ToString() == "1")
                        {
                            Common.commonClass_scr4_scrubUpDown.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr4_scrubUpDown.F_Spl = false;
                        }                           // 负转极限

                        Common.commonClass_scr4_scrubUpDown.F_ActualPosition = ReadWriteRealStyle(data_scr4_scrubUpDown, 32);
                        Common.commonClass_scr4_scrubUpDown.F_Velocity_M4 = ReadWriteRealStyle(data_scr4_scrubUpDown, 164);
                        Common.commonClass_scr4_scrubUpDown.F_Home_Offset = ReadWriteRealStyle(data_scr4_scrubUpDown, 68);
                        Common.commonClass_scr4_scrubUpDown.F_Home_Hspeed = ReadWriteRealStyle(data_scr4_scrubUpDown, 60);

                        Common.commonClass_scr4_scrubUpDown.F_Position_M0 = ReadWriteRealStyle(data_scr4_scrubUpDown, 108);
                        Common.commonClass_scr4_scrubUpDown.F_Velocity_M0 = ReadWriteRealStyle(data_scr4_scrubUpDown, 148);
                        Common.commonClass_scr4_scrubUpDown.F_Velocity_M1 = ReadWriteRealStyle(data_scr4_scrubUpDown, 152);
                        Common.commonClass_scr4_scrubUpDown.F_Position_M8 = ReadWriteRealStyle(data_scr4_scrubUpDown, 140);
                        Common.commonClass_scr4_scrubUpDown.F_Position_M9 = ReadWriteRealStyle(data_scr4_scrubUpDown, 144);

                        //Shift3
                        byte[] data_scr4_scrubLeftRight = new byte[200];
                        // Station four's left-right slot is bytes 4200 to 4399.
                        Array.Copy(read.Content, 4200, data_scr4_scrubLeftRight, 0, 200);
                        Common.commonClass_scr4_scrubLeftRight.F_Svon = data_scr4_scrubLeftRight[1] == 1;
                        Common.commonClass_scr4_scrubLeftRight.F_Jog_Rev = data_scr4_scrubLeftRight[4] == 1;
                        Common.commonClass_scr4_scrubLeftRight.F__Reserve3 = data_scr4_scrubLeftRight[7] == 1;
                        Common.commonClass_scr4_scrubLeftRight.F__Reserve4 = data_scr4_scrubLeftRight[189] == 1;
                        

                        if (data_scr4_scrubLeftRight[27].ToString() == "1")
                        {
                            Common.commonClass_scr4_scrubLeftRight.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr4_scrubLeftRight.F_Sor = false;
                        }

                        if (data_scr4_scrubLeftRight[26].ToString() == "1")
                        {
                            Common.commonClass_scr4_scrubLeftRight.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr4_scrubLeftRight.F_Spl = false;
                        }
                        
                        Common.commonClass_scr4_scrubLeftRight.F_ActualPosition = ReadWriteRealStyle(data_scr4_scrubLeftRight, 32);
                        Common.commonClass_scr4_scrubLeftRight.F_Velocity_M4 = ReadWriteRealStyle(data_scr4_scrubLeftRight, 164);
                        Common.commonClass_scr4_scrubLeftRight.F_Home_Offset = ReadWriteRealStyle(data_scr4_scrubLeftRight, 68);
                        Common.commonClass_scr4_scrubLeftRight.F_Home_Hspeed = ReadWriteRealStyle(data_scr4_scrubLeftRight, 60);

                        Common.commonClass_scr4_scrubLeftRight.F_Position_M0 = ReadWriteRealStyle(data_scr4_scrubLeftRight, 108);
                        Common.commonClass_scr4_scrubLeftRight.F_Velocity_M0 = ReadWriteRealStyle(data_scr4_scrubLeftRight, 148);
                        Common.commonClass_scr4_scrubLeftRight.F_Position_M8 = ReadWriteRealStyle(data_scr4_scrubLeftRight, 140);
                        Common.commonClass_scr4_scrubLeftRight.F_Position_M9 = ReadWriteRealStyle(data_scr4_scrubLeftRight, 144);

                        //Shift4
                        byte[] data_scr4_flush = new byte[200];
                        // Station four's flush slot is bytes 4400 to 4599.
                        Array.Copy(read.Content, 4400, data_scr4_flush, 0, 200);
                        Common.commonClass_scr4_flush.F_Svon = data_scr4_flush[1] == 1;
                        Common.commonClass_scr4_flush.F_Jog_Rev = data_scr4_flush[4] == 1;
                        Common.commonClass_scr4_flush.F__Reserve3 = data_scr4_flush[7] == 1;
                        Common.commonClass_scr4_flush.F__Reserve4 = data_scr4_flush[189] == 1;

                        if (data_scr4_flush[27].ToString() == "1")
                        {
                            Common.commonClass_scr4_flush.F_Sor = true;
                        }
                        else
                        {
                            Common.commonClass_scr4_flush.F_Sor = false;
                        }

                        if (data_scr4_flush[26].ToString() == "1")
                        {
                            Common.commonClass_scr4_flush.F_Spl = true;
                        }
                        else
                        {
                            Common.commonClass_scr4_flush.F_Spl = false;
                        }
                        
                        Common.commonClass_scr4_flush.F_ActualPosition = ReadWriteRealStyle(data_scr4_flush, 32);
                        Common.commonClass_scr4_flush.F_Velocity_M4 = ReadWriteRealStyle(data_scr4_flush, 164);
                        Common.commonClass_scr4_flush.F_Home_Offset = ReadWriteRealStyle(data_scr4_flush, 68);
                        Common.commonClass_scr4_flush.F_Home_Hspeed = ReadWriteRealStyle(data_scr4_flush, 60);

                        Common.commonClass_scr4_flush.F_Position_M0 = ReadWriteRealStyle(data_scr4_flush, 108);
                        Common.commonClass_scr4_flush.F_Velocity_M0 = ReadWriteRealStyle(data_scr4_flush, 148);
                        Common.commonClass_scr4_flush.F_Position_M8 = ReadWriteRealStyle(data_scr4_flush, 140);
                        Common.commonClass_scr4_flush.F_Position_M9 = ReadWriteRealStyle(data_scr4_flush, 144);

                        //阀
                        byte[] data_scr4_valve = new byte[200];
                        // The last copy takes bytes 4600 to 4799, ending exactly at the 4800-byte
                        // end of a 2400-register read. A shorter read would make this copy throw.
                        // Overturn current location `data[120]` is byte 4720.
                        Array.Copy(read.Content, 4600, data_scr4_valve, 0, 200);
                        Common.commonClass_scr4_valve.F_OverLiftingCylinder = data_scr4_valve[0] == 1;
                        Common.commonClass_scr4_valve.F_OverCenterCylinder = data_scr4_valve[3] == 1;
                        Common.commonClass_scr4_valve.F_CaptureCupCylinder = data_scr4_valve[2] == 1;
                        Common.commonClass_scr4_valve.F_BackQi = data_scr4_valve[9] == 1;
                        Common.commonClass_scr4_valve.F_BlowQi = data_scr4_valve[8] == 1;
                        Common.commonClass_scr4_valve.F_VacuumSuction = data_scr4_valve[1] == 1;
                        Common.commonClass_scr4_valve.F_HighPressureWater = data_scr4_valve[5] == 1;
                        Common.commonClass_scr4_valve.F_WaferFlushing = data_scr4_valve[4] == 1;
                        Common.commonClass_scr4_valve.F_VacuumBlowing = data_scr4_valve[7] == 1;
                        Common.commonClass_scr4_valve.F_VacuumDrainage = data_scr4_valve[6] == 1;
                        Common.commonClass_scr4_valve.F_Wash = data_scr4_valve[11] == 1;

                        Common.commonClass_scr4_movement.F_StationSingleAction = data_scr4_valve[100] == 1;
                        Common.commonClass_scr4_movement.F_StationRepair = data_scr4_valve[105] == 1;
                        Common.overturn_scr4.F_CurrentLocation = ReadWriteRealStyle(data_scr4_valve, 120);
                        Common.overturn_scr4.F_OverturnLocation = ReadWriteRealStyle(data_scr4_valve, 124);
                        Common.overturn_scr4.F_OverturnSpeed = ReadWriteRealStyle(data_scr4_valve, 128);
                        Common.overturn_scr4.F_HomeSpeed = ReadWriteRealStyle(data_scr4_valve, 132);
                        Common.overturn_scr4.F_HomeShifting = ReadWriteRealStyle(data_scr4_valve, 136);
                        Common.overturn_scr4.F_ForewardJog = data_scr4_valve[140] == 1;
                        Common.overturn_scr4.F_ReversalJog = data_scr4_valve[141] == 1;
                        Common.overturn_scr4.F_HandHome = data_scr4_valve[143] == 1;
                        Common.overturn_scr4.F_HandOverturn = data_scr4_valve[142] == 1;

                        // Station four's initialization byte is 4701, the highest single byte read
                        // in this block.
                        Common.commonClass_scr4_movement.F_StationInitialization = read.Content[4701] == 1;

                        // The replace-head counts are assigned for the third time in this pass,
                        // from the same four offsets as before.
                        Common.stationInfo_scr1.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 1030);
                        Common.stationInfo_scr2.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 2230);
                        Common.stationInfo_scr3.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 3430);
                        Common.stationInfo_scr4.replaceHeadCount = _client.ByteTransform.TransUInt16(read.Content, 4630);

                        // M1 position sits at in-slot +112 of each up-down slot: 400 + 112 = 512,
                        // then 1712, 2912 and 4112, one slot per station, each 1200 bytes apart.
                        Common.commonClass_scr1_scrubUpDown.F_Position_M1 = ReadWriteRealStyle(read.Content, 512);
                        Common.commonClass_scr2_scrubUpDown.F_Position_M1 = ReadWriteRealStyle(read.Content, 1712);
                        Common.commonClass_scr3_scrubUpDown.F_Position_M1 = ReadWriteRealStyle(read.Content, 2912);
                        Common.commonClass_scr4_scrubUpDown.F_Position_M1 = ReadWriteRealStyle(read.Content, 4112);

                        // M7 position sits at in-slot +136 of the up-down slots: 536, 1736, 2936
                        // and 4136.
                        Common.commonClass_scr1_scrubUpDown.F_Position_M7 = ReadWriteRealStyle(read.Content, 536);
                        Common.commonClass_scr2_scrubUpDown.F_Position_M7 = ReadWriteRealStyle(read.Content, 1736);
                        Common.commonClass_scr3_scrubUpDown.F_Position_M7 = ReadWriteRealStyle(read.Content, 2936);
                        Common.commonClass_scr4_scrubUpDown.F_Position_M7 = ReadWriteRealStyle(read.Content, 4136);

                        // M0 torque sits at in-slot +168 of each main-shaft slot: 168, 1368, 2568
                        // and 3768.
                        Common.commonClass_scr1_mainShaft.F_Torque_M0 = ReadWriteRealStyle(read.Content, 168);
                        Common.commonClass_scr2_mainShaft.F_Torque_M0 = ReadWriteRealStyle(read.Content, 1368);
                        Common.commonClass_scr3_mainShaft.F_Torque_M0 = ReadWriteRealStyle(read.Content, 2568);
                        Common.commonClass_scr4_mainShaft.F_Torque_M0 = ReadWriteRealStyle(read.Content, 3768);

                        // Only station one's up-down axis gets `F_Distance_M0` here, from 400 + 88
                        // = 488. Its M0 velocity is assigned again from 548, the same byte as
                        // before.
                        Common.commonClass_scr1_scrubUpDown.F_Distance_M0 = ReadWriteRealStyle(read.Content, 488);
                        Common.commonClass_scr1_scrubUpDown.F_Velocity_M0 = ReadWriteRealStyle(read.Content, 548);

                        // The main-shaft M1 and M2 velocities sit at in-slot +152 and +156, giving
                        // for example 1352 and 1356 for station two.
                        Common.commonClass_scr1_mainShaft.F_Velocity_M1 = ReadWriteRealStyle(read.Content, 152);
                        Common.commonClass_scr2_mainShaft.F_Velocity_M1 = ReadWriteRealStyle(read.Content, 1352);
                        Common.commonClass_scr3_mainShaft.F_Velocity_M1 = ReadWriteRealStyle(read.Content, 2552);
                        Common.commonClass_scr4_mainShaft.F_Velocity_M1 = ReadWriteRealStyle(read.Content, 3752);

                        Common.commonClass_scr1_mainShaft.F_Velocity_M2 = ReadWriteRealStyle(read.Content, 156);
                        Common.commonClass_scr2_mainShaft.F_Velocity_M2 = ReadWriteRealStyle(read.Content, 1356);
                        Common.commonClass_scr3_mainShaft.F_Velocity_M2 = ReadWriteRealStyle(read.Content, 2556);
                        Common.commonClass_scr4_mainShaft.F_Velocity_M2 = ReadWriteRealStyle(read.Content, 3756);
                        #endregion
                        }
                    }
                    #endregion

                    #region Command
                    // The command read runs even when the station read failed, as long as the
                    // connection is still up.
                    if (_connect_state == ConnectState.Connected)
                    {
                        // This reads 1000 registers from 4400, giving 2000 bytes. Byte offset b is
                        // register 4400 + b/2, so the recipe name at 340 starts at register 4570.
                        // The highest byte used below is 925.
                        OperateResult<byte[]> read = _client.Read("x=3;4400", 1000);
                        // On failure, none of the command fields, edge flags or event codes below
                        // change on this pass.
                        if (read.IsSuccess)
                        {   
                            // The CS1 recipe name is 100 bytes (340 to 439) and the CS2 name is
                            // 540 to 639. The operator is 20 bytes (740 to 759). These first
                            // decodes keep NUL characters. Later in the pass the same fields are
                            // assigned again with "\0" removed, and the last write is what stays.
                            Common.equipmentSystem.F_Cs1_WorkRecipeName = _client.ByteTransform.TransString(read.Content, 340, 100, Encoding.UTF8);
                            // The size and sided flags are single bytes: CS1 at 519 and 518, CS2
                            // at 699 and 698. Each is read again later with the same offsets.
                            Common.equipmentSystem.F_Cs1_SizeSelect = read.Content[519] == 1;
                            Common.equipmentSystem.F_Cs1_SingleDoubleSided = read.Content[518] == 1;
                            Common.equipmentSystem.F_Operator = _client.ByteTransform.TransString(read.Content, 740, 20, Encoding.UTF8);

                            Common.equipmentSystem.F_Cs2_WorkRecipeName = _client.ByteTransform.TransString(read.Content, 540, 100, Encoding.UTF8);
                            Common.equipmentSystem.F_Cs2_SizeSelect = read.Content[699] == 1;
                            Common.equipmentSystem.F_Cs2_SingleDoubleSided = read.Content[698] == 1;
                            Common.equipmentSystem.F_Operator = _client.ByteTransform.TransString(read.Content, 740, 20, Encoding.UTF8);
                            
                            // Bytes 800 to 803 hold initialize (800), illumination (801), alarm
                            // silence (802) and control mode (803). Byte 800 also sets
                            // `Common.allInitialize` further down.
                            Common.equipmentSystem.F_illumination = read.Content[801] == 1;
                            Common.equipmentSystem.F_initialize = read.Content[800] == 1;
                            Common.equipmentSystem.F_ControlMode= read.Content[803] == 1;
                            Common.equipmentSystem.F_AlarmSilence = read.Content[802] == 1;

                            // The robot's basket and trough words at 224, 226, 230 and 232 are
                            // assigned again in the robot group from the same offsets.
                            Common.stationRobot.RobotUpFloNum = _client.ByteTransform.TransUInt16(read.Content, 224);
                            Common.stationRobot.UpTrough = _client.ByteTransform.TransUInt16(read.Content, 226);
                            Common.stationRobot.RobotDownFloNum = _client.ByteTransform.TransUInt16(read.Content, 230);
                            Common.stationRobot.DownTrough = _client.ByteTransform.TransUInt16(read.Content, 232);

                            //CS1

                            #region
                            Common.stationCS1.flowerstate = _client.ByteTransform.TransUInt16(read.Content, 40);
                            // CS1 wafer slot n sits at 42 + 2n, so slot 0 is at 42 and slot 24 at
                            // 90. The basket state word at 40 comes just before them. The OK and
                            // NG counts follow at 92 and 94.
                            Common.stationCS1.waferState00 = _client.ByteTransform.TransUInt16(read.Content, 42);
                            Common.stationCS1.waferState01 = _client.ByteTransform.TransUInt16(read.Content, 44);
                            Common.stationCS1.waferState02 = _client.ByteTransform.TransUInt16(read.Content, 46);

                            Common.stationCS1.waferState03 = _client.ByteTransform.TransUInt16(read.Content, 48);
                            Common.stationCS1.waferState04 = _client.ByteTransform.TransUInt16(read.Content, 50);
                            Common.stationCS1.waferState05 = _client.ByteTransform.TransUInt16(read.Content, 52);
                            Common.stationCS1.waferState06 = _client.ByteTransform.TransUInt16(read.Content, 54);
                            Common.stationCS1.waferState07 = _client.ByteTransform.TransUInt16(read.Content, 56);

                            Common.stationCS1.waferState08 = _client.ByteTransform.TransUInt16(read.Content, 58);
                            Common.stationCS1.waferState09 = _client.ByteTransform.TransUInt16(read.Content, 60);
                            Common.stationCS1.waferState10 = _client.ByteTransform.TransUInt16(read.Content, 62);
                            Common.stationCS1.waferState11 = _client.ByteTransform.TransUInt16(read.Content, 64);
                            Common.stationCS1.waferState12 = _client.ByteTransform.TransUInt16(read.Content, 66);

                            Common.stationCS1.waferState13 = _client.ByteTransform.TransUInt16(read.Content, 68);
                            Common.stationCS1.waferState14 = _client.ByteTransform.TransUInt16(read.Content, 70);
                            Common.stationCS1.waferState15 = _client.ByteTransform.TransUInt16(read.Content, 72);
                            Common.stationCS1.waferState16 = _client.ByteTransform.TransUInt16(read.Content, 74);
                            Common.stationCS1.waferState17 = _client.ByteTransform.TransUInt16(read.Content, 76);

                            Common.stationCS1.waferState18 = _client.ByteTransform.TransUInt16(read.Content, 78);
                            Common.stationCS1.waferState19 = _client.ByteTransform.TransUInt16(read.Content, 80);
                            Common.stationCS1.waferState20 = _client.ByteTransform.TransUInt16(read.Content, 82);
                            Common.stationCS1.waferState21 = _client.ByteTransform.TransUInt16(read.Content, 84);

                            Common.stationCS1.waferState22 = _client.ByteTransform.TransUInt16(read.Content, 86);
                            Common.stationCS1.waferState23 = _client.ByteTransform.TransUInt16(read.Content, 88);
                            Common.stationCS1.waferState24 = _client.ByteTransform.TransUInt16(read.Content, 90);

                            // The 25 slot fields are copied into `waferStateA` one element at a
                            // time. The array reference itself is not replaced. The array must
                            // hold at least 25 entries, otherwise index 24 throws and the whole
                            // polling loop ends.
                            Common.stationCS1.waferStateA[0] = Common.stationCS1.waferState00;
                            Common.stationCS1.waferStateA[1] = Common.stationCS1.waferState01;
                            Common.stationCS1.waferStateA[2] = Common.stationCS1.waferState02;
                            Common.stationCS1.waferStateA[3] = Common.stationCS1.waferState03;
                            Common.stationCS1.waferStateA[4] = Common.stationCS1.waferState04;
                            Common.stationCS1.waferStateA[5] = Common.stationCS1.waferState05;
                            Common.stationCS1.waferStateA[6] = Common.stationCS1.waferState06;
                            Common.stationCS1.waferStateA[7] = Common.stationCS1.waferState07;
                            Common.stationCS1.waferStateA[8] = Common.stationCS1.waferState08;
                            Common.stationCS1.waferStateA[9] = Common.stationCS1.waferState09;
                            Common.stationCS1.waferStateA[10] = Common.stationCS1.waferState10;
                            Common.stationCS1.waferStateA[11] = Common.stationCS1.waferState11;
                            Common.stationCS1.waferStateA[12] = Common.stationCS1.waferState12;
                            Common.stationCS1.waferStateA[13] = Common.stationCS1.waferState13;
                            Common.stationCS1.waferStateA[14] = Common.stationCS1.waferState14;
                            Common.stationCS1.waferStateA[15] = Common.stationCS1.waferState15;
                            Common.stationCS1.waferStateA[16] = Common.stationCS1.waferState16;
                            Common.stationCS1.waferStateA[17] = Common.stationCS1.waferState17;
                            Common.stationCS1.waferStateA[18] = Common.stationCS1.waferState18;
                            Common.stationCS1.waferStateA[19] = Common.stationCS1.waferState19;
                            Common.stationCS1.waferStateA[20] = Common.stationCS1.waferState20;
                            Common.stationCS1.waferStateA[21] = Common.stationCS1.waferState21;
                            Common.stationCS1.waferStateA[22] = Common.stationCS1.waferState22;
                            Common.stationCS1.waferStateA[23] = Common.stationCS1.waferState23;
                            Common.stationCS1.waferStateA[24] = Common.stationCS1.waferState24;


                            // The OK and NG counts at 92 and 94 are assigned again after the alarm
                            // words, from the same offsets.
                            Common.stationCS1.waferOkCount = _client.ByteTransform.TransUInt16(read.Content, 92);
                            Common.stationCS1.waferNgCount = _client.ByteTransform.TransUInt16(read.Content, 94);
                            // The CS2 block starts 80 bytes after CS1. The basket state is at 120,
                            // slot n at 122 + 2n with slot 24 at 170, the counts at 172 and 174,
                            // and the alarm words at 176 and 178. CS1's alarms use the same
                            // relative position, 40 + 56 = 96.
                            Common.stationCS2.flowerstate = _client.ByteTransform.TransUInt16(read.Content, 120);
                            Common.stationCS2.waferState00 = _client.ByteTransform.TransUInt16(read.Content, 122);
                            Common.stationCS2.waferState01 = _client.ByteTransform.TransUInt16(read.Content, 124);
                            Common.stationCS2.waferState02 = _client.ByteTransform.TransUInt16(read.Content, 126);

                            Common.stationCS2.waferState03 = _client.ByteTransform.TransUInt16(read.Content, 128);
                            Common.stationCS2.waferState04 = _client.ByteTransform.TransUInt16(read.Content, 130);
                            Common.stationCS2.waferState05 = _client.ByteTransform.TransUInt16(read.Content, 132);
                            Common.stationCS2.waferState06 = _client.ByteTransform.TransUInt16(read.Content, 134);
                            Common.stationCS2.waferState07 = _client.ByteTransform.TransUInt16(read.Content, 136);

                            Common.stationCS2.waferState08 = _client.ByteTransform.TransUInt16(read.Content, 138);
                            Common.stationCS2.waferState09 = _client.ByteTransform.TransUInt16(read.Content, 140);
                            Common.stationCS2.waferState10 = _client.ByteTransform.TransUInt16(read.Content, 142);
                            Common.stationCS2.waferState11 = _client.ByteTransform.TransUInt16(read.Content, 144);
                            Common.stationCS2.waferState12 = _client.ByteTransform.TransUInt16(read.Content, 146);

                            Common.stationCS2.waferState13 = _client.ByteTransform.TransUInt16(read.Content, 148);
                            Common.stationCS2.waferState14 = _client.ByteTransform.TransUInt16(read.Content, 150);
                            Common.stationCS2.waferState15 = _client.ByteTransform.TransUInt16(read.Content, 152);
                            Common.stationCS2.waferState16 = _client.ByteTransform.TransUInt16(read.Content, 154);
                            Common.stationCS2.waferState17 = _client.ByteTransform.TransUInt16(read.Content, 156);

                            Common.stationCS2.waferState18 = _client.ByteTransform.TransUInt16(read.Content, 158);
                            Common.stationCS2.waferState19 = _client.ByteTransform.TransUInt16(read.Content, 160);
                            Common.stationCS2.waferState20 = _client.ByteTransform.TransUInt16(read.Content, 162);
                            Common.stationCS2.waferState21 = _client.ByteTransform.TransUInt16(read.Content, 164);
                            Common.stationCS2.waferState22 = _client.ByteTransform.TransUInt16(read.Content, 166);

                            Common.stationCS2.waferState23 = _client.ByteTransform.TransUInt16(read.Content, 168);
                            Common.stationCS2.waferState24 = _client.ByteTransform.TransUInt16(read.Content, 170);

                            // `waferStateB` needs at least 25 entries for the same reason as
                            // `waferStateA`.
                            Common.stationCS2.waferStateB[0] = Common.stationCS2.waferState00;
                            Common.stationCS2.waferStateB[1] = Common.stationCS2.waferState01;
                            Common.stationCS2.waferStateB[2] = Common.stationCS2.waferState02;
                            Common.stationCS2.waferStateB[3] = Common.stationCS2.waferState03;
                            Common.stationCS2.waferStateB[4] = Common.stationCS2.waferState04;
                            Common.stationCS2.waferStateB[5] = Common.stationCS2.waferState05;
                            Common.stationCS2.waferStateB[6] = Common.stationCS2.waferState06;
                            Common.stationCS2.waferStateB[7] = Common.stationCS2.waferState07;
                            Common.stationCS2.waferStateB[8] = Common.stationCS2.waferState08;
                            Common.stationCS2.waferStateB[9] = Common.stationCS2.waferState09;
                            Common.stationCS2.waferStateB[10] = Common.stationCS2.waferState10;
                            Common.stationCS2.waferStateB[11] = Common.stationCS2.waferState11;
                            Common.stationCS2.waferStateB[12] = Common.stationCS2.waferState12;
                            Common.stationCS2.waferStateB[13] = Common.stationCS2.waferState13;
                            Common.stationCS2.waferStateB[14] = Common.stationCS2.waferState14;
                            Common.stationCS2.waferStateB[15] = Common.stationCS2.waferState15;
                            Common.stationCS2.waferStateB[16] = Common.stationCS2.waferState16;
                            Common.stationCS2.waferStateB[17] = Common.stationCS2.waferState17;
                            Common.stationCS2.waferStateB[18] = Common.stationCS2.waferState18;
                            Common.stationCS2.waferStateB[19] = Common.stationCS2.waferState19;
                            Common.stationCS2.waferStateB[20] = Common.stationCS2.waferState20;
                            Common.stationCS2.waferStateB[21] = Common.stationCS2.waferState21;
                            Common.stationCS2.waferStateB[22] = Common.stationCS2.waferState22;
                            Common.stationCS2.waferStateB[23] = Common.stationCS2.waferState23;
                            Common.stationCS2.waferStateB[24] = Common.stationCS2.waferState24;

                            Common.stationCS2.waferOkCount = _client.ByteTransform.TransUInt16(read.Content, 172);
                            Common.stationCS2.waferNgCount = _client.ByteTransform.TransUInt16(read.Content, 174);
                            // The loading station's words are state 8, basket 10, trough 12 and
                            // face 14. Its alarm words are at 16 and 18, and single action and
                            // initialization are at bytes 20 and 21.
                            Common.stationCA.caStationState = _client.ByteTransform.TransUInt16(read.Content, 8);
                            Common.stationCA.flowerBasketNum = _client.ByteTransform.TransUInt16(read.Content, 10);
                            Common.stationCA.troughNum = _client.ByteTransform.TransUInt16(read.Content, 12);
                            Common.stationCA.face = _client.ByteTransform.TransUInt16(read.Content, 14);
                            // Each of these flags shares a byte with another field: 800 with
                            // `F_initialize`, 269 with the robot's `F_RobotInitialization`, and 21
                            // with the loading station's `F_StationInitialization`. Within one
                            // pass, each pair therefore holds the same value.
                            Common.allInitialize = read.Content[800] == 1;
                            Common.brtInitialize = read.Content[269] == 1;
                            Common.caInitialize = read.Content[21] == 1;


                            //ROBOT
                            Common.stationRobot.PBTState = _client.ByteTransform.TransUInt16(read.Content, 200);
                            // Robot words: state 200, alarm number 202, take station and trough
                            // 240 and 242, put station and trough 244 and 246, arm selection 248,
                            // and speeds 250 and 252. The alarm lists are read later from 236 and
                            // 238.
                            Common.stationRobot.alarmNum = _client.ByteTransform.TransUInt16(read.Content, 202);
                            Common.stationRobot.RobotUpFloNum = _client.ByteTransform.TransUInt16(read.Content, 224);
                            Common.stationRobot.UpTrough = _client.ByteTransform.TransUInt16(read.Content, 226);
                            Common.stationRobot.RobotDownFloNum = _client.ByteTransform.TransUInt16(read.Content, 230);
                            Common.stationRobot.DownTrough = _client.ByteTransform.TransUInt16(read.Content, 232);
                            // Robot bytes 260 to 269 are single flags: put 260, take 261, upper
                            // vacuum 262, discontinue 263, clear 264, lower vacuum 265, basket B
                            // 266, basket A 267 and initialization 269. Byte 268 is not read.
                            Common.stationRobot.F_TakeSlices = read.Content[261] == 1;
                            Common.stationRobot.F_PutSlices = read.Content[260] == 1;
                            Common.stationRobot.F_Discontinue = read.Content[263] == 1;
                            Common.stationRobot.upFingerVacuumSingal = read.Content[262] == 1;
                            Common.stationRobot.downFingerVacuumSingal = read.Content[265] == 1;
                            Common.stationRobot.F_ClearAllSlices = read.Content[264] == 1;
                            Common.stationRobot.F_FlowerBasketAFindSieces = read.Content[267] == 1;
                            Common.stationRobot.F_FlowerBasketBFindSieces = read.Content[266] == 1;
                            Common.stationRobot.F_RobotInitialization = read.Content[269] == 1;
                            // The finger and rotation positions go through `ReadWriteRealStyle` at
                            // 204, 208 and 212, four bytes apart.
                            Common.stationRobot.upFingerLoaction = ReadWriteRealStyle(read.Content, 204);
                            Common.stationRobot.downFingerLoaction = ReadWriteRealStyle(read.Content, 208);
                            Common.stationRobot.rotateLocation = ReadWriteRealStyle(read.Content, 212);
                            Common.stationRobot.F_HandSpeed = _client.ByteTransform.TransUInt16(read.Content,250);
                            Common.stationRobot.F_AutoSpeed = _client.ByteTransform.TransUInt16(read.Content,252);
                            Common.stationRobot.F_TakeSlicesStation = _client.ByteTransform.TransUInt16(read.Content, 240);
                            Common.stationRobot.F_TakeSlicesTrough = _client.ByteTransform.TransUInt16(read.Content, 242);
                            Common.stationRobot.F_PutSlicesStation = _client.ByteTransform.TransUInt16(read.Content, 244);
                            Common.stationRobot.F_PutSlicesTrough = _client.ByteTransform.TransUInt16(read.Content, 246);
                            Common.stationRobot.F_ArmSelection = _client.ByteTransform.TransUInt16(read.Content, 248);

                            //EQPSYSTEM
                            Common.equipmentSystem.EuqipmentSystemCount= ReadUintStyle(read.Content, 304);
                            // The system count goes through `ReadUintStyle` at 304. The words from
                            // 792 to 798 are SECS control state (792), change-brush count (794),
                            // adjust-position pieces (796) and brush standby (798). The equipment
                            // state words at 300 and 302 are read further down.
                            Common.equipmentSystem.F_AdjustpositionPieces = _client.ByteTransform.TransUInt16(read.Content, 796);
                            Common.equipmentSystem.F_ChangeBrushCount = _client.ByteTransform.TransUInt16(read.Content, 794);
                            Common.equipmentSystem.F_BrushStandbyClose = _client.ByteTransform.TransUInt16(read.Content, 798);
                            // `Common.arm` and `Common.opening`, set further down, both come from
                            // byte 804, so they are equal after each successful pass.
                            Common.arm = read.Content[804] == 1;
                            // The entrance-guard bytes 920 to 925 are read in swapped pairs: CS2
                            // 920, CS1 921, scr2 922, scr1 923, scr4 924 and scr3 925.
                            Common.equipmentSystem.F_Cs1_EntranceGuard = read.Content[921] == 1;
                            Common.equipmentSystem.F_Cs2_EntranceGuard = read.Content[920] == 1;
                            Common.equipmentSystem.F_Scr1_EntranceGuard = read.Content[923] == 1;
                            Common.equipmentSystem.F_Scr2_EntranceGuard = read.Content[922] == 1;
                            Common.equipmentSystem.F_Scr3_EntranceGuard = read.Content[925] == 1;
                            Common.equipmentSystem.F_Scr4_EntranceGuard = read.Content[924] == 1;

                            //报警部分的寄存器
                            Common.stationCA.caAlarmList1 = _client.ByteTransform.TransUInt16(read.Content, 16);
                            // These alarm words, together with the station alarm words from the
                            // first read, are the eighteen values the alarm summary checks.
                            Common.stationCA.caAlarmList2 = _client.ByteTransform.TransUInt16(read.Content, 18);
                            Common.stationCS1.csAlarmList1 = _client.ByteTransform.TransUInt16(read.Content, 96);
                            Common.stationCS1.csAlarmList2 = _client.ByteTransform.TransUInt16(read.Content, 98);
                            Common.stationCS2.csAlarmList1 = _client.ByteTransform.TransUInt16(read.Content, 176);
                            Common.stationCS2.csAlarmList2 = _client.ByteTransform.TransUInt16(read.Content, 178);

                            // The OK and NG counts are assigned a second time in this pass, from
                            // the same offsets 92, 94, 172 and 174.
                            Common.stationCS1.waferOkCount = _client.ByteTransform.TransUInt16(read.Content, 92);
                            Common.stationCS1.waferNgCount = _client.ByteTransform.TransUInt16(read.Content, 94);
                            Common.stationCS2.waferOkCount = _client.ByteTransform.TransUInt16(read.Content, 172);
                            Common.stationCS2.waferNgCount = _client.ByteTransform.TransUInt16(read.Content, 174);

                            Common.stationCA.F_StationInitialization = read.Content[21] == 1;
                            Common.stationCA.F_StationSingleAction = read.Content[20] == 1;
                            Common.stationCA.F_VacuumSuction = read.Content[1] == 1;                    // 上料光盘吸附气缸
                            Common.stationCA.F_BearingPlatformCylinder = read.Content[0] == 1;          // 承接台气缸     
                            Common.stationCA.F_TopSidemCylinder = read.Content[3] == 1;                 // 顶侧气缸  
                            Common.stationRobot.alarmList1 = _client.ByteTransform.TransUInt16(read.Content, 236);       // 报警信息
                            Common.stationRobot.alarmList2 = _client.ByteTransform.TransUInt16(read.Content, 238);       // 报警信息
                            Common.equipmentSystem.sysAlarmList1 = _client.ByteTransform.TransUInt16(read.Content, 336); // 报警信息
                            Common.equipmentSystem.sysAlarmList2 = _client.ByteTransform.TransUInt16(read.Content, 338); // 报警信息
 
                            // `Replace` removes every NUL character anywhere in the decoded 100
                            // bytes, not only trailing ones. For example, bytes "AB" followed by
                            // 98 zero bytes give "AB". This write replaces the unstripped value
                            // set earlier in the pass.
                            Common.equipmentSystem.F_Cs1_WorkRecipeName = _client.ByteTransform.TransString(read.Content, 340, 100, Encoding.UTF8).Replace("\0", "");
                            Common.equipmentSystem.F_Cs1_SizeSelect = read.Content[519] == 1;
                            Common.equipmentSystem.F_Cs1_SingleDoubleSided = read.Content[518] == 1;

                            Common.equipmentSystem.F_Operator = _client.ByteTransform.TransString(read.Content, 740, 20, Encoding.UTF8);
                            Common.equipmentSystem.F_Cs2_WorkRecipeName = _client.ByteTransform.TransString(read.Content, 540, 100, Encoding.UTF8).Replace("\0", "");
                            Common.equipmentSystem.F_Cs2_SizeSelect = read.Content[699] == 1;
                            Common.equipmentSystem.F_Cs2_SingleDoubleSided = read.Content[698] == 1;
                            // The operator is assigned four times per pass. This stripped version
                            // is the one that stays.
                            Common.equipmentSystem.F_Operator = _client.ByteTransform.TransString(read.Content, 740, 20, Encoding.UTF8).Replace("\0", "");
                            Common.equipmentSystem.F_ControlMode= read.Content[803] == 1;
                            Common.equipmentSystem.F_AlarmSilence = read.Content[802] == 1;
                            // The SECS control state is read from 792. The two equipment state
                            // words come from 300 and 302.
                            Common.equipmentSystem.F_SecsControlState = _client.ByteTransform.TransUInt16(read.Content, 792);
                            Common.equipmentSystem.euqipmentState = _client.ByteTransform.TransUInt16(read.Content, 300);
                            Common.equipmentSystem.seceEuqipmentState = _client.ByteTransform.TransUInt16(read.Content, 302);
                            Common.opening = read.Content[804] == 1;

                            // Eight bytes from 880 to 887 are edge-detected, each with its own
                            // `allowSendEvent` flag. Basket one uses blanking 880, feeding 881,
                            // end 882 and start 883.
                            Common.equipmentSystem._flowerBasket1_Feeding= read.Content[881] == 1;
                    
                            // When the byte is 1 and `allowSendEvent1` is set, "3005" is appended
                            // once and the flag is cleared. While the byte stays 1, later passes
                            // add nothing. Any other value re-arms the flag. For example, byte 881
                            // reading 0, 1, 1, 0, 1 over five passes appends "3005" twice. A
                            // failed read or a disconnect changes nothing, so a held 1 is never
                            // sent twice because of them.
                            if (Common.equipmentSystem._flowerBasket1_Feeding ) 
                            {
                               if (allowSendEvent1)
                                {
                                  
                                        eqpSystemRemoteEvents.Add("3005");
                                    
                                    allowSendEvent1 = false;
                                }     //释放料篮上料占用
                            }
                            else
                            {
                                allowSendEvent1 = true;
                            }
                            // This is the same rising-edge pattern for byte 880, appending "3006"
                            // under `allowSendEvent2`. Several of the eight codes can be appended
                            // in one pass, in the order of the code.
                            Common.equipmentSystem._flowerBasket1_Blanking = read.Content[880] == 1;
                            if (Common.equipmentSystem._flowerBasket1_Blanking )
                            {
                                if (allowSendEvent2)
                            {
                                
                                         eqpSystemRemoteEvents.Add("3006");
                                
                                allowSendEvent2 = false;
                            }}//释放料篮下料占用
                            else
                            {
                                allowSendEvent2 = true;
                            }
                            // Byte 883 drives "3007" under `allowSendEvent3`. The flag is re-armed
                            // only on a successful read where the byte is not 1.
                            Common.equipmentSystem._flowerBasket1_StartJobs = read.Content[883] == 1;
                            if (Common.equipmentSystem._flowerBasket1_StartJobs )
                            {
                                if (allowSendEvent3)
                            {
                              
                                        eqpSystemRemoteEvents.Add("3007");
                                
                                allowSendEvent3 = false;
                            }}//释放设备开始加工
                            else
                            {
                                allowSendEvent3 = true;
                            }
                            // Byte 882 drives "3008" under `allowSendEvent4`.
                            Common.equipmentSystem._flowerBasket1_EndJobs = read.Content[882] == 1;
                            if (Common.equipmentSystem._flowerBasket1_EndJobs )
                            {
                            if (allowSendEvent4)
                            {
                                
                                        eqpSystemRemoteEvents.Add("3008");
                                
                                allowSendEvent4 = false;
                            } }//释放设备完工
                            else
                            {
                                allowSendEvent4 = true;
                            }
                            // Basket two uses bytes 884 to 887 with the same pattern: feeding 885
                            // appends "3010", blanking 884 "3011", start 887 "3012" and end 886
                            // "3013", guarded by flags five to eight.
                            Common.equipmentSystem._flowerBasket2_Feeding = read.Content[885] == 1;
                            if (Common.equipmentSystem._flowerBasket2_Feeding)
                            {
                            if (allowSendEvent5)
                            {
                               
                                        eqpSystemRemoteEvents.Add("3010");
                               
                                allowSendEvent5 = false;
                            } }//释放料篮上料占用
                            else
                            {
                                allowSendEvent5 = true;
                            }
                            // Byte 884 drives "3011" under `allowSendEvent6`.
                            Common.equipmentSystem._flowerBasket2_Blanking = read.Content[884] == 1;
                            if (Common.equipmentSystem._flowerBasket2_Blanking)
                            {
                            if (allowSendEvent6)
                            {
                                
                                        eqpSystemRemoteEvents.Add("3011");
                                
                                allowSendEvent6 = false;
                            } }//释放料篮下料占用
                            else
                            {
                                allowSendEvent6 = true;
                            }
                            // Byte 887 drives "3012" under `allowSendEvent7`.
                            Common.equipmentSystem._flowerBasket2_StartJobs = read.Content[887] == 1;
                            if (Common.equipmentSystem._flowerBasket2_StartJobs)
                            {
                            if (allowSendEvent7)
                            {
                               
                                        eqpSystemRemoteEvents.Add("3012");
                                
                                allowSendEvent7 = false;
                            }  }//释放设备开始加工
                            else
                            {
                                allowSendEvent7 = true;
                            }
                            // Byte 886 drives "3013" under `allowSendEvent8`.
                            Common.equipmentSystem._flowerBasket2_EndJobs = read.Content[886] == 1;
                            if (Common.equipmentSystem._flowerBasket2_EndJobs)
                            {
                            if (allowSendEvent8)
                            {
                               
                                       eqpSystemRemoteEvents.Add("3013");
                               
                                allowSendEvent8 = false;
                            }  }//释放设备完工
                            else
                            {
                                allowSendEvent8 = true;
                            }
                            #endregion
                        }
                        #endregion

                    }

                    // The recipe read runs only while connected and while either recipe-load flag
                    // is true. This method never changes those flags, so the block repeats every
                    // pass for as long as one of them stays set.
                    if (_connect_state == ConnectState.Connected)
                    {
                        if (Common.CS1RecipeLoad || Common.CS2RecipeLoad)
                        {
                            // Reads 3200 registers from address 6190, which gives 6400 bytes: one
                            // 2000-byte block per station, from 6190, 7190, 8190 and 9190.
                            OperateResult<byte[]> read = _client.Read("x=3;6190", 3200);
                            // On a failed read, every `recipeContent1` field keeps its last value.
                            if (read.IsSuccess)
                            {
                                // Station one's step n is at byte 4(n − 1), so step 30 is at 116.
                                // Each `TransUInt16` decodes two bytes, so only the first register
                                // of every four-byte slot is stored. For example, offset 4 is
                                // register 6192, and register 6191 goes into no field.
                                Common.recipeContent1. scr1RecipeContent1 = _client.ByteTransform.TransUInt16(read.Content, 0);
                                Common.recipeContent1. scr1RecipeContent2 = _client.ByteTransform.TransUInt16(read.Content, 4);
                                Common.recipeContent1. scr1RecipeContent3 = _client.ByteTransform.TransUInt16(read.Content, 8);
                                Common.recipeContent1. scr1RecipeContent4 = _client.ByteTransform.TransUInt16(read.Content, 12);
                                Common.recipeContent1. scr1RecipeContent5 = _client.ByteTransform.TransUInt16(read.Content, 16);
                                Common.recipeContent1. scr1RecipeContent6 = _client.ByteTransform.TransUInt16(read.Content, 20);
                                Common.recipeContent1. scr1RecipeContent7 = _client.ByteTransform.TransUInt16(read.Content, 24);
                                Common.recipeContent1. scr1RecipeContent8 = _client.ByteTransform.TransUInt16(read.Content, 28);

                                Common.recipeContent1. scr1RecipeContent9 = _client.ByteTransform.TransUInt16(read.Content, 32);
                                Common.recipeContent1. scr1RecipeContent10 = _client.ByteTransform.TransUInt16(read.Content, 36);
                                Common.recipeContent1. scr1RecipeContent11 = _client.ByteTransform.TransUInt16(read.Content, 40);
                                Common.recipeContent1. scr1RecipeContent12 = _client.ByteTransform.TransUInt16(read.Content, 44);
                                Common.recipeContent1. scr1RecipeContent13 = _client.ByteTransform.TransUInt16(read.Content, 48);
                                Common.recipeContent1. scr1RecipeContent14 = _client.ByteTransform.TransUInt16(read.Content, 52);
                                Common.recipeContent1. scr1RecipeContent15 = _client.ByteTransform.TransUInt16(read.Content, 56);
                                Common.recipeContent1. scr1RecipeContent16 = _client.ByteTransform.TransUInt16(read.Content, 60);

                                Common.recipeContent1. scr1RecipeContent17 = _client.ByteTransform.TransUInt16(read.Content, 64);
                                Common.recipeContent1. scr1RecipeContent18 = _client.ByteTransform.TransUInt16(read.Content, 68);
                                Common.recipeContent1. scr1RecipeContent19 = _client.ByteTransform.TransUInt16(read.Content, 72);
                                Common.recipeContent1. scr1RecipeContent20 = _client.ByteTransform.TransUInt16(read.Content, 76);
                                Common.recipeContent1. scr1RecipeContent21 = _client.ByteTransform.TransUInt16(read.Content, 80);
                                Common.recipeContent1. scr1RecipeContent22 = _client.ByteTransform.TransUInt16(read.Content, 84);
                                Common.recipeContent1. scr1RecipeContent23 = _client.ByteTransform.TransUInt16(read.Content, 88);
                                Common.recipeContent1. scr1RecipeContent24 = _client.ByteTransform.TransUInt16(read.Content, 92);
                                Common.recipeContent1. scr1RecipeContent25 = _client.ByteTransform.TransUInt16(read.Content, 96);
                                Common.recipeContent1. scr1RecipeContent26 = _client.ByteTransform.TransUInt16(read.Content, 100);
                                Common.recipeContent1. scr1RecipeContent27 = _client.ByteTransform.TransUInt16(read.Content, 104);
                                Common.recipeContent1. scr1RecipeContent28 = _client.ByteTransform.TransUInt16(read.Content, 108);
                                Common.recipeContent1. scr1RecipeContent29 = _client.ByteTransform.TransUInt16(read.Content, 112);
                                Common.recipeContent1.scr1RecipeContent30 = _client.ByteTransform.TransUInt16(read.Content, 116);

                                // Each station's recipe starts 2000 bytes after the previous one.
                                // Station two's step n is at 2000 + 4(n - 1), so step 30 is at 2116.
                                Common.recipeContent1.scr2RecipeContent1 = _client.ByteTransform.TransUInt16(read.Content, 2000);
                                Common.recipeContent1.scr2RecipeContent2 = _client.ByteTransform.TransUInt16(read.Content, 2004);
                                Common.recipeContent1.scr2RecipeContent3 = _client.ByteTransform.TransUInt16(read.Content, 2008);
                                Common.recipeContent1.scr2RecipeContent4 = _client.ByteTransform.TransUInt16(read.Content, 2012);
                                Common.recipeContent1.scr2RecipeContent5 = _client.ByteTransform.TransUInt16(read.Content, 2016);
                                Common.recipeContent1.scr2RecipeContent6 = _client.ByteTransform.TransUInt16(read.Content, 2020);
                                Common.recipeContent1.scr2RecipeContent7 = _client.ByteTransform.TransUInt16(read.Content, 2024);
                                Common.recipeContent1.scr2RecipeContent8 = _client.ByteTransform.TransUInt16(read.Content, 2028);

                                Common.recipeContent1.scr2RecipeContent9 = _client.ByteTransform.TransUInt16(read.Content, 2032);
                                Common.recipeContent1.scr2RecipeContent10 = _client.ByteTransform.TransUInt16(read.Content, 2036);
                                Common.recipeContent1.scr2RecipeContent11 = _client.ByteTransform.TransUInt16(read.Content, 2040);
                                Common.recipeContent1.scr2RecipeContent12 = _client.ByteTransform.TransUInt16(read.Content, 2044);
                                Common.recipeContent1.scr2RecipeContent13 = _client.ByteTransform.TransUInt16(read.Content, 2048);
                                Common.recipeContent1.scr2RecipeContent14 = _client.ByteTransform.TransUInt16(read.Content, 2052);
                                Common.recipeContent1.scr2RecipeContent15 = _client.ByteTransform.TransUInt16(read.Content, 2056);
                                Common.recipeContent1.scr2RecipeContent16 = _client.ByteTransform.TransUInt16(read.Content, 2060);

                                Common.recipeContent1.scr2RecipeContent17 = _client.ByteTransform.TransUInt16(read.Content, 2064);
                                Common.recipeContent1.scr2RecipeContent18 = _client.ByteTransform.TransUInt16(read.Content, 2068);
                                Common.recipeContent1.scr2RecipeContent19 = _client.ByteTransform.TransUInt16(read.Content, 2072);
                                Common.recipeContent1.scr2RecipeContent20 = _client.ByteTransform.TransUInt16(read.Content, 2076);
                                Common.recipeContent1.scr2RecipeContent21 = _client.ByteTransform.TransUInt16(read.Content, 2080);
                                Common.recipeContent1.scr2RecipeContent22 = _client.ByteTransform.TransUInt16(read.Content, 2084);
                                Common.recipeContent1.scr2RecipeContent23 = _client.ByteTransform.TransUInt16(read.Content, 2088);
                                Common.recipeContent1.scr2RecipeContent24 = _client.ByteTransform.TransUInt16(read.Content, 2092);

                                Common.recipeContent1.scr2RecipeContent25 = _client.ByteTransform.TransUInt16(read.Content, 2096);
                                Common.recipeContent1.scr2RecipeContent26 = _client.ByteTransform.TransUInt16(read.Content, 2100);
                                Common.recipeContent1.scr2RecipeContent27 = _client.ByteTransform.TransUInt16(read.Content, 2104);
                                Common.recipeContent1.scr2RecipeContent28 = _client.ByteTransform.TransUInt16(read.Content, 2108);
                                Common.recipeContent1.scr2RecipeContent29 = _client.ByteTransform.TransUInt16(read.Content, 2112);
                                Common.recipeContent1.scr2RecipeContent30 = _client.ByteTransform.TransUInt16(read.Content, 2116);
                                // Station three's recipe starts at 4000. Its step 30 is at 4116.
                                Common.recipeContent1. scr3RecipeContent1 = _client.ByteTransform.TransUInt16(read.Content, 4000);
                                Common.recipeContent1. scr3RecipeContent2 = _client.ByteTransform.TransUInt16(read.Content, 4004);
                                Common.recipeContent1. scr3RecipeContent3 = _client.ByteTransform.TransUInt16(read.Content, 4008);
                                Common.recipeContent1. scr3RecipeContent4 = _client.ByteTransform.TransUInt16(read.Content, 4012);
                                Common.recipeContent1. scr3RecipeContent5 = _client.ByteTransform.TransUInt16(read.Content, 4016);
                                Common.recipeContent1. scr3RecipeContent6 = _client.ByteTransform.TransUInt16(read.Content, 4020);
                                Common.recipeContent1. scr3RecipeContent7 = _client.ByteTransform.TransUInt16(read.Content, 4024);
                                Common.recipeContent1. scr3RecipeContent8 = _client.ByteTransform.TransUInt16(read.Content, 4028);

                                Common.recipeContent1. scr3RecipeContent9 = _client.ByteTransform.TransUInt16(read.Content, 4032);
                                Common.recipeContent1. scr3RecipeContent10 = _client.ByteTransform.TransUInt16(read.Content, 4036);
                                Common.recipeContent1. scr3RecipeContent11 = _client.ByteTransform.TransUInt16(read.Content, 4040);
                                Common.recipeContent1. scr3RecipeContent12 = _client.ByteTransform.TransUInt16(read.Content, 4044);
                                Common.recipeContent1. scr3RecipeContent13 = _client.ByteTransform.TransUInt16(read.Content, 4048);
                                Common.recipeContent1. scr3RecipeContent14 = _client.ByteTransform.TransUInt16(read.Content, 4052);
                                Common.recipeContent1. scr3RecipeContent15 = _client.ByteTransform.TransUInt16(read.Content, 4056);
                                Common.recipeContent1. scr3RecipeContent16 = _client.ByteTransform.TransUInt16(read.Content, 4060);

                                Common.recipeContent1. scr3RecipeContent17 = _client.ByteTransform.TransUInt16(read.Content, 4064);
                                Common.recipeContent1. scr3RecipeContent18 = _client.ByteTransform.TransUInt16(read.Content, 4068);
                                Common.recipeContent1. scr3RecipeContent19 = _client.ByteTransform.TransUInt16(read.Content, 4072);
                                Common.recipeContent1. scr3RecipeContent20 = _client.ByteTransform.TransUInt16(read.Content, 4076);
                                Common.recipeContent1. scr3RecipeContent21 = _client.ByteTransform.TransUInt16(read.Content, 4080);
                                Common.recipeContent1. scr3RecipeContent22 = _client.ByteTransform.TransUInt16(read.Content, 4084);
                                Common.recipeContent1. scr3RecipeContent23 = _client.ByteTransform.TransUInt16(read.Content, 4088);
                                Common.recipeContent1. scr3RecipeContent24 = _client.ByteTransform.TransUInt16(read.Content, 4092);

                                Common.recipeContent1. scr3RecipeContent25 = _client.ByteTransform.TransUInt16(read.Content, 4096);
                                Common.recipeContent1. scr3RecipeContent26 = _client.ByteTransform.TransUInt16(read.Content, 4100);
                                Common.recipeContent1. scr3RecipeContent27 = _client.ByteTransform.TransUInt16(read.Content, 4104);
                                Common.recipeContent1. scr3RecipeContent28 = _client.ByteTransform.TransUInt16(read.Content, 4108);
                                Common.recipeContent1. scr3RecipeContent29 = _client.ByteTransform.TransUInt16(read.Content, 4112);
                                Common.recipeContent1.scr3RecipeContent30 = _client.ByteTransform.TransUInt16(read.Content, 4116);

                                // Station four's recipe starts at 6000. Its step 30 is at 6116.
                                Common.recipeContent1. scr4RecipeContent1 = _client.ByteTransform.TransUInt16(read.Content, 6000);
                                Common.recipeContent1. scr4RecipeContent2 = _client.ByteTransform.TransUInt16(read.Content, 6004);
                                Common.recipeContent1. scr4RecipeContent3 = _client.ByteTransform.TransUInt16(read.Content, 6008);
                                Common.recipeContent1. scr4RecipeContent4 = _client.ByteTransform.TransUInt16(read.Content, 6012);
                                Common.recipeContent1. scr4RecipeContent5 = _client.ByteTransform.TransUInt16(read.Content, 6016);
                                Common.recipeContent1. scr4RecipeContent6 = _client.ByteTransform.TransUInt16(read.Content, 6020);
                                Common.recipeContent1. scr4RecipeContent7 = _client.ByteTransform.TransUInt16(read.Content, 6024);
                                Common.recipeContent1. scr4RecipeContent8 = _client.ByteTransform.TransUInt16(read.Content, 6028);

                                Common.recipeContent1. scr4RecipeContent9 =  _client.ByteTransform.TransUInt16(read.Content, 6032);
                                Common.recipeContent1. scr4RecipeContent10 = _client.ByteTransform.TransUInt16(read.Content, 6036);
                                Common.recipeContent1. scr4RecipeContent11 = _client.ByteTransform.TransUInt16(read.Content, 6040);
                                Common.recipeContent1. scr4RecipeContent12 = _client.ByteTransform.TransUInt16(read.Content, 6044);
                                Common.recipeContent1. scr4RecipeContent13 = _client.ByteTransform.TransUInt16(read.Content, 6048);
                                Common.recipeContent1. scr4RecipeContent14 = _client.ByteTransform.TransUInt16(read.Content, 6052);
                                Common.recipeContent1. scr4RecipeContent15 = _client.ByteTransform.TransUInt16(read.Content, 6056);
                                Common.recipeContent1. scr4RecipeContent16 = _client.ByteTransform.TransUInt16(read.Content, 6060);

                                Common.recipeContent1. scr4RecipeContent17= _client.ByteTransform.TransUInt16(read.Content, 6064);
                                Common.recipeContent1. scr4RecipeContent18 = _client.ByteTransform.TransUInt16(read.Content, 6068);
                                Common.recipeContent1. scr4RecipeContent19 = _client.ByteTransform.TransUInt16(read.Content, 6072);
                                Common.recipeContent1. scr4RecipeContent20 = _client.ByteTransform.TransUInt16(read.Content, 6076);
                                Common.recipeContent1. scr4RecipeContent21 = _client.ByteTransform.TransUInt16(read.Content, 6080);
                                Common.recipeContent1. scr4RecipeContent22 = _client.ByteTransform.TransUInt16(read.Content, 6084);
                                Common.recipeContent1. scr4RecipeContent23 = _client.ByteTransform.TransUInt16(read.Content, 6088);
                                Common.recipeContent1. scr4RecipeContent24 = _client.ByteTransform.TransUInt16(read.Content, 6092);

                                Common.recipeContent1. scr4RecipeContent25 = _client.ByteTransform.TransUInt16(read.Content, 6096);
                                Common.recipeContent1. scr4RecipeContent26 = _client.ByteTransform.TransUInt16(read.Content, 6100);
                                Common.recipeContent1. scr4RecipeContent27 = _client.ByteTransform.TransUInt16(read.Content, 6104);
                                Common.recipeContent1. scr4RecipeContent28 = _client.ByteTransform.TransUInt16(read.Content, 6108);
                                Common.recipeContent1. scr4RecipeContent29 = _client.ByteTransform.TransUInt16(read.Content, 6112);
                                Common.recipeContent1.scr4RecipeContent30 = _client.ByteTransform.TransUInt16(read.Content, 6116);
                            }
                        }
                    }

                    #region //EQP报警
                    // The alarm summary runs whenever connected, even if both reads in this pass
                    // failed. In that case it judges the alarm words held from earlier passes.
                    if (_connect_state == ConnectState.Connected)
                    {
                        // `isExistAlarm` is false only when all eighteen words are zero: two for
                        // each of the four stations, the loading station, CS1, CS2, the robot and
                        // the system. For example, if only the robot's second alarm word is 4, the
                        // result is true.
                        if (Common.stationInfo_scr1.alarmListOne == 0 && Common.stationInfo_scr1.alarmListTwo == 0 &&
                            Common.stationInfo_scr2.alarmListOne == 0 && Common.stationInfo_scr2.alarmListTwo == 0 &&
                            Common.stationInfo_scr3.alarmListOne == 0 && Common.stationInfo_scr3.alarmListTwo == 0 &&
                            Common.stationInfo_scr4.alarmListOne == 0 && Common.stationInfo_scr4.alarmListTwo == 0 &&
                            Common.stationCA.caAlarmList1 == 0 && Common.stationCA.caAlarmList2 == 0 &&
                            Common.stationCS1.csAlarmList1 == 0 && Common.stationCS1.csAlarmList2 == 0 &&
                            Common.stationCS2.csAlarmList1 == 0 && Common.stationCS2.csAlarmList2 == 0 &&
                            Common.stationRobot.alarmList1 == 0 && Common.stationRobot.alarmList2 == 0 &&
                            Common.equipmentSystem.sysAlarmList1 == 0 && Common.equipmentSystem.sysAlarmList2 == 0)
                        {
                            isExistAlarm = false;
                        }
                        else
                        {
                            isExistAlarm = true;
                        }
                    }
                    #endregion

                    // The sleep blocks the pool thread for 200 ms, so one pass takes the time of
                    // its reads plus 200 ms. The same sleep paces the loop while disconnected.
                    System.Threading.Thread.Sleep(200);
                }
            });
        }   
    }
}
