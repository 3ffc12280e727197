/*
 * Turns one 16-bit PLC register word into alarm records, choosing which bit table to apply from
 * the shared static alarmType string rather than from a parameter. For each bit of the chosen
 * group, a set bit adds an entry to the returned list on every call. A per-bit static timestamp
 * field turns level into edges: the first poll that sees the bit set appends its alarm code to
 * alarmListForSecs and stores the start time, and the first poll that sees it clear again appends
 * the code to alarmListForSecsSecure, calls CreatAlarmContent with the stored start time, and
 * resets the field to null. Because those fields live between calls, the caller has to set
 * alarmType before each call, pass the register word that belongs to that group, and keep polling
 * the same group so that the clearing edge is ever seen. The station groups scr1 to scr4 use two
 * 16-bit words each, cs1 and cs2 use four bits, ca nine, robot six and system seven.
 */
using RS.BLL;
using RS.Common;
using RS.Model;
using System;
using System.Collections.Generic;

namespace Module.Plc.ModbusTcp.Tool
{
    public partial class PlcModbusTool
    {
          /// <summary>
          /// 根据寄存器值判断当前报警
          /// </summary>
        public static List<OperateAlarmLog> JudgeExeitAlarm(ushort plcRegisterValue)
        {
            // A new list is built on every call and only collects bits that are set in this call's
            // value, so it describes what is active right now in the selected group. Alarms that
            // cleared on this poll, or that belong to another group, never appear in it.
            List<OperateAlarmLog> alarmList = new List<OperateAlarmLog>();
            // alarmType is a static field read at this point, so the group is whatever was last
            // assigned to it before the call. There is no default branch: an unknown value, or
            // null (a null string falls through to the absent default), matches nothing, and the
            // method returns the empty list without touching any timestamp field or SECS list.
            switch (alarmType)
            {
                // First word of station SCR1: bits 0 to 15 map in order to codes 4001 to 4016
                // (code = 4001 + bit), with start times kept in dateTime01 to dateTime16. Example:
                // a value of 0x0003 sets bits 0 and 1, so the first such poll raises 4001 and 4002
                // and returns two entries.
                case "scr1list1":
                    // Bit test by shift and mask: (v >> 0) & 1 is 1 exactly when v is odd. For v =
                    // 5 (binary 101) it gives 1, so bit 0 counts as active; for v = 4 (binary 100)
                    // it gives 0. The shift by zero keeps this block shaped like the other
                    // fifteen, which differ only in the shift count.
                    bool isScr1_4001 = ((plcRegisterValue >> 0) & 1) != 0;
                    // This branch runs on every call while the bit stays set, not only once; the
                    // nested null test below is what separates the first detection from the
                    // repeats that follow it.
                    if (isScr1_4001)
                    {
                        // The entry is built before dateTime01 is assigned a few lines down, so on
                        // the first poll with the bit set it receives null as its time argument,
                        // and from the second poll on it receives the stored start time. Moving
                        // the assignment above this call would change what the first entry
                        // carries.
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-ALM] 主轴电机报警", "SCR1", dateTime01));
                        // A null dateTime01 means no start has been recorded, which makes this the
                        // rising edge. Example: three polls with bit 0 equal to 0, 1, 1 add code
                        // 4001 to the SECS list only on the second poll; on the third poll the
                        // field is already set and this block is skipped.
                        if (dateTime01 == null)
                        {
                            // alarmListForSecs is only appended to in this method, one code per
                            // rising edge; nothing here removes entries, so whatever reads the
                            // list is the part that empties it.
                            alarmListForSecs.Add("4001");
                            // Storing the time makes the field non-null, and that is the flag that
                            // marks the alarm as open for later polls. The text is local time from
                            // DateTime.Now at one-second resolution in the form year-month-day
                            // hour:minute:second.
                            dateTime01 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        // Clear path: it acts only when a start time is held. A bit that is clear
                        // and was never set leaves its field null and does nothing, so a steady
                        // zero word produces no entries and no SECS codes.
                        if (dateTime01 != null)
                        {
                            // The clearing code is the same string that was appended on the rising
                            // edge, so a consumer can pair the two lists by code; here it goes to
                            // alarmListForSecsSecure instead of alarmListForSecs.
                            alarmListForSecsSecure.Add("4001");
                            // CreatAlarmContent reads the start time from dateTime01, which must
                            // still be non-null at this point; it is called for its effect only,
                            // and nothing it produces is added to the returned list.
                            CreatAlarmContent("SCR1报警", "[SCR1-ALM] 主轴电机报警", "SCR1", dateTime01);
                            // The reset has to follow the call above, which still needs the start
                            // time; once the field is null, the next poll that finds the bit set
                            // is treated as a fresh rising edge with a new start time.
                            dateTime01 = null;
                        }
                    }

                    // Bit 1 (weight 2, 0x0002) drives code 4002 with field dateTime02. Example: v
                    // = 6 (binary 110) gives (6 >> 1) & 1 = 3 & 1 = 1, so it is active, while v =
                    // 5 gives 2 & 1 = 0.
                    bool isScr1_4002 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isScr1_4002)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-ALM] 顶针电机报警", "SCR1", dateTime02));
                        if (dateTime02 == null)
                        {
                            alarmListForSecs.Add("4002");
                            dateTime02 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime02 != null)
                        {
                            alarmListForSecsSecure.Add("4002");
                            CreatAlarmContent("SCR1报警", "[SCR1-ALM] 顶针电机报警", "SCR1", dateTime02);
                            dateTime02 = null;
                        }
                    }

                    // Bit 2 (weight 4, 0x0004) drives code 4003 with field dateTime03. For v =
                    // 0x0005, (5 >> 2) & 1 = 1 & 1 = 1, so this alarm and the bit-0 alarm are both
                    // active in the same poll and both reach the returned list.
                    bool isScr1_4003 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isScr1_4003)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-ALM] 擦洗臂上下电机报警", "SCR1", dateTime03));
                        if (dateTime03 == null)
                        {
                            alarmListForSecs.Add("4003");
                            dateTime03 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime03 != null)
                        {
                            alarmListForSecsSecure.Add("4003");
                            CreatAlarmContent("SCR1报警", "[SCR1-ALM] 擦洗臂上下电机报警", "SCR1", dateTime03);
                            dateTime03 = null;
                        }
                    }

                    // Bit 3 (weight 8, 0x0008) drives code 4004 with field dateTime04. For v =
                    // 0x0007, 7 >> 3 is 0, so the bit is clear; if dateTime04 still held a start
                    // time from an earlier poll, this poll closes 4004 through the else branch.
                    bool isScr1_4004 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isScr1_4004)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-ALM] 擦洗臂左右电机报警", "SCR1", dateTime04));
                        if (dateTime04 == null)
                        {
                            alarmListForSecs.Add("4004");
                            dateTime04 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime04 != null)
                        {
                            alarmListForSecsSecure.Add("4004");
                            CreatAlarmContent("SCR1报警", "[SCR1-ALM] 擦洗臂左右电机报警", "SCR1", dateTime04);
                            dateTime04 = null;
                        }
                    }

                    // Bit 4 (weight 16, 0x0010) drives code 4005 with field dateTime05. The blocks
                    // are independent: the result of one bit never changes how the next bit is
                    // handled, so several codes can open or close in the same call.
                    bool isScr1_4005 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isScr1_4005)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-ALM] 冲洗臂电机报警", "SCR1", dateTime05));
                        if (dateTime05 == null)
                        {
                            alarmListForSecs.Add("4005");
                            dateTime05 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime05 != null)
                        {
                            alarmListForSecsSecure.Add("4005");
                            CreatAlarmContent("SCR1报警", "[SCR1-ALM] 冲洗臂电机报警", "SCR1", dateTime05);
                            dateTime05 = null;
                        }
                    }

                    // Bit 5 (weight 32, 0x0020) drives code 4006 with field dateTime06. Example: v
                    // = 0x0030 sets bits 4 and 5 together and opens 4005 and 4006 in one poll, in
                    // that order in alarmListForSecs because blocks run from bit 0 upward.
                    bool isScr1_4006 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isScr1_4006)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-ALM] 翻转电机报警", "SCR1", dateTime06));
                        if (dateTime06 == null)
                        {
                            alarmListForSecs.Add("4006");
                            dateTime06 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime06 != null)
                        {
                            alarmListForSecsSecure.Add("4006");
                            CreatAlarmContent("SCR1报警", "[SCR1-ALM] 翻转电机报警", "SCR1", dateTime06);
                            dateTime06 = null;
                        }
                    }

                    // Bit 6 (weight 64, 0x0040) drives code 4007 with field dateTime07. Its
                    // message carries the ALM tag while bit 7's carries WRN, yet both follow
                    // exactly the same path here; the tag only changes the strings passed on.
                    bool isScr1_4007 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isScr1_4007)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-ALM] 主轴转速异常ALM", "SCR1", dateTime07));
                        if (dateTime07 == null)
                        {
                            alarmListForSecs.Add("4007");
                            dateTime07 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime07 != null)
                        {
                            alarmListForSecsSecure.Add("4007");
                            CreatAlarmContent("SCR1报警", "[SCR1-ALM] 主轴转速异常ALM", "SCR1", dateTime07);
                            dateTime07 = null;
                        }
                    }

                    // Bit 7 (weight 128, 0x0080) drives code 4008 with field dateTime08. Example:
                    // v = 0x00FF sets bits 0 to 7, so the first such poll returns eight entries
                    // and appends 4001 to 4008 to alarmListForSecs.
                    bool isScr1_4008 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isScr1_4008)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 主轴转速异常WRN", "SCR1", dateTime08));
                        if (dateTime08 == null)
                        {
                            alarmListForSecs.Add("4008");
                            dateTime08 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime08 != null)
                        {
                            alarmListForSecsSecure.Add("4008");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 主轴转速异常WRN", "SCR1", dateTime08);
                            dateTime08 = null;
                        }
                    }

                    // Bit 8 (weight 256, 0x0100), the lowest bit of the high byte, drives code
                    // 4009 with field dateTime09. A value such as 0x0100 leaves every low-byte
                    // alarm clear and raises only this one.
                    bool isScr1_4009 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isScr1_4009)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 主轴回原超时", "SCR1", dateTime09));
                        if (dateTime09 == null)
                        {
                            alarmListForSecs.Add("4009");
                            dateTime09 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime09 != null)
                        {
                            alarmListForSecsSecure.Add("4009");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 主轴回原超时", "SCR1", dateTime09);
                            dateTime09 = null;
                        }
                    }

                    // Bit 9 (weight 512, 0x0200) drives code 4010 with field dateTime10; 512 >> 9
                    // is 1, while 1024 >> 9 is 2 and 2 & 1 is 0, so only weight 512 turns this bit
                    // on.
                    bool isScr1_4010 = ((plcRegisterValue >> 9) & 1) != 0;
                    if (isScr1_4010)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 顶针回原超时", "SCR1", dateTime10));
                        if (dateTime10 == null)
                        {
                            alarmListForSecs.Add("4010");
                            dateTime10 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime10 != null)
                        {
                            alarmListForSecsSecure.Add("4010");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 顶针回原超时", "SCR1", dateTime10);
                            dateTime10 = null;
                        }
                    }

                    // Bit 10 (weight 1024, 0x0400) drives code 4011 with field dateTime11. The
                    // code strings are literals, so shifting a bit to a new position means
                    // changing the shift count, code and field together.
                    bool isScr1_4011 = ((plcRegisterValue >> 10) & 1) != 0;
                    if (isScr1_4011)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 擦洗臂上下回原超时", "SCR1", dateTime11));
                        if (dateTime11 == null)
                        {
                            alarmListForSecs.Add("4011");
                            dateTime11 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime11 != null)
                        {
                            alarmListForSecsSecure.Add("4011");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 擦洗臂上下回原超时", "SCR1", dateTime11);
                            dateTime11 = null;
                        }
                    }

                    // Bit 11 (weight 2048, 0x0800) drives code 4012 with field dateTime12.
                    // Example: v = 0x0C00 sets bits 10 and 11 and opens 4011 and 4012 together.
                    bool isScr1_4012 = ((plcRegisterValue >> 11) & 1) != 0;
                    if (isScr1_4012)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 擦洗臂左右回原超时", "SCR1", dateTime12));
                        if (dateTime12 == null)
                        {
                            alarmListForSecs.Add("4012");
                            dateTime12 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime12 != null)
                        {
                            alarmListForSecsSecure.Add("4012");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 擦洗臂左右回原超时", "SCR1", dateTime12);
                            dateTime12 = null;
                        }
                    }

                    // Bit 12 (weight 4096, 0x1000) drives code 4013 with field dateTime13. In this
                    // word bit 12 has no extra side effect; the brush-head prompt is tied to bit
                    // 12 of the second word instead.
                    bool isScr1_4013 = ((plcRegisterValue >> 12) & 1) != 0;
                    if (isScr1_4013)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 冲洗臂回原超时", "SCR1", dateTime13));
                        if (dateTime13 == null)
                        {
                            alarmListForSecs.Add("4013");
                            dateTime13 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime13 != null)
                        {
                            alarmListForSecsSecure.Add("4013");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 冲洗臂回原超时", "SCR1", dateTime13);
                            dateTime13 = null;
                        }
                    }

                    // Bit 13 (weight 8192, 0x2000) drives code 4014 with field dateTime14.
                    bool isScr1_4014 = ((plcRegisterValue >> 13) & 1) != 0;
                    if (isScr1_4014)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转回原超时", "SCR1", dateTime14));
                        if (dateTime14 == null)
                        {
                            alarmListForSecs.Add("4014");
                            dateTime14 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime14 != null)
                        {
                            alarmListForSecsSecure.Add("4014");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转回原超时", "SCR1", dateTime14);
                            dateTime14 = null;
                        }
                    }

                    // Bit 14 (weight 16384, 0x4000) drives code 4015 with field dateTime15.
                    bool isScr1_4015 = ((plcRegisterValue >> 14) & 1) != 0;
                    if (isScr1_4015)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转翻出超时", "SCR1", dateTime15));
                        if (dateTime15 == null)
                        {
                            alarmListForSecs.Add("4015");
                            dateTime15 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime15 != null)
                        {
                            alarmListForSecsSecure.Add("4015");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转翻出超时", "SCR1", dateTime15);
                            dateTime15 = null;
                        }
                    }

                    // Bit 15 (weight 32768, 0x8000), the top bit of the ushort, drives code 4016
                    // with field dateTime16. The ushort is widened to int before shifting, so v >>
                    // 15 is 0 or 1 with no sign bits; for v = 0xFFFF all sixteen blocks of this
                    // case report active.
                    bool isScr1_4016 = ((plcRegisterValue >> 15) & 1) != 0;
                    if (isScr1_4016)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 吸片真空异常", "SCR1", dateTime16));
                        if (dateTime16 == null)
                        {
                            alarmListForSecs.Add("4016");
                            dateTime16 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime16 != null)
                        {
                            alarmListForSecsSecure.Add("4016");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 吸片真空异常", "SCR1", dateTime16);
                            dateTime16 = null;
                        }
                    }
                    // Leaving here keeps this word from also being read as SCR1's second word;
                    // each call works through exactly one group.
                    break;
                // Second word of SCR1: bits 0 to 15 map to codes 4017 to 4032 (code = 4017 + bit),
                // continuing where the first word stopped. Fields dateTime17 to dateTime30 serve
                // bits 0 to 13, but bits 14 and 15 use dateTime103 and dateTime152, so in this
                // case the field names do not follow the bit number.
                case "scr1list2":
                    // Bit 0 drives code 4017 with field dateTime17. The same value 1 under
                    // scr1list1 would have raised 4001: what a bit means depends only on
                    // alarmType, so a word passed under the wrong group opens the wrong alarms and
                    // can close ones still active.
                    bool isScr1_list2_4017 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isScr1_list2_4017)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转升降上升超时", "SCR1", dateTime17));
                        if (dateTime17 == null)
                        {
                            alarmListForSecs.Add("4017");
                            dateTime17 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime17 != null)
                        {
                            alarmListForSecsSecure.Add("4017");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转升降上升超时", "SCR1", dateTime17);
                            dateTime17 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4018 with field dateTime18. From this word
                    // onward every SCR1 message carries the WRN tag.
                    bool isScr1_list2_4018 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isScr1_list2_4018)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转升降下降超时", "SCR1", dateTime18));
                        if (dateTime18 == null)
                        {
                            alarmListForSecs.Add("4018");
                            dateTime18 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime18 != null)
                        {
                            alarmListForSecsSecure.Add("4018");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转升降下降超时", "SCR1", dateTime18);
                            dateTime18 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4019 with field dateTime19.
                    bool isScr1_list2_4019 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isScr1_list2_4019)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转升降原位传感器异常", "SCR1", dateTime19));
                        if (dateTime19 == null)
                        {
                            alarmListForSecs.Add("4019");
                            dateTime19 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime19 != null)
                        {
                            alarmListForSecsSecure.Add("4019");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转升降原位传感器异常", "SCR1", dateTime19);
                            dateTime19 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4020 with field dateTime20. Example: v = 0x000C
                    // sets bits 2 and 3 and raises 4019 and 4020 together.
                    bool isScr1_list2_4020 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isScr1_list2_4020)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转升降工作位传感器异常", "SCR1", dateTime20));
                        if (dateTime20 == null)
                        {
                            alarmListForSecs.Add("4020");
                            dateTime20 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime20 != null)
                        {
                            alarmListForSecsSecure.Add("4020");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转升降工作位传感器异常", "SCR1", dateTime20);
                            dateTime20 = null;
                        }
                    }

                    // Bit 4 (weight 16, 0x0010) drives code 4021 with field dateTime21.
                    bool isScr1_list2_4021 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isScr1_list2_4021)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转定中打开超时", "SCR1", dateTime21));
                        if (dateTime21 == null)
                        {
                            alarmListForSecs.Add("4021");
                            dateTime21 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime21 != null)
                        {
                            alarmListForSecsSecure.Add("4021");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转定中打开超时", "SCR1", dateTime21);
                            dateTime21 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4022 with field dateTime22. Bits 4 and 5 form
                    // an open/close pair in the messages, but the code tests them separately, so
                    // both can be active at once.
                    bool isScr1_list2_4022 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isScr1_list2_4022)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转定中闭合超时", "SCR1", dateTime22));
                        if (dateTime22 == null)
                        {
                            alarmListForSecs.Add("4022");
                            dateTime22 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime22 != null)
                        {
                            alarmListForSecsSecure.Add("4022");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转定中闭合超时", "SCR1", dateTime22);
                            dateTime22 = null;
                        }
                    }

                    // Bit 6 (weight 64) drives code 4023 with field dateTime23.
                    bool isScr1_list2_4023 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isScr1_list2_4023)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转定中原位传感器异常", "SCR1", dateTime23));
                        if (dateTime23 == null)
                        {
                            alarmListForSecs.Add("4023");
                            dateTime23 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime23 != null)
                        {
                            alarmListForSecsSecure.Add("4023");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转定中原位传感器异常", "SCR1", dateTime23);
                            dateTime23 = null;
                        }
                    }

                    // Bit 7 (weight 128, 0x0080) drives code 4024 with field dateTime24.
                    bool isScr1_list2_4024 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isScr1_list2_4024)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 翻转定中工作位传感器异常", "SCR1", dateTime24));
                        if (dateTime24 == null)
                        {
                            alarmListForSecs.Add("4024");
                            dateTime24 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime24 != null)
                        {
                            alarmListForSecsSecure.Add("4024");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 翻转定中工作位传感器异常", "SCR1", dateTime24);
                            dateTime24 = null;
                        }
                    }

                    // Bit 8 (weight 256, 0x0100) drives code 4025 with field dateTime25.
                    bool isScr1_list2_4025 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isScr1_list2_4025)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 液盘下降超时", "SCR1", dateTime25));
                        if (dateTime25 == null)
                        {
                            alarmListForSecs.Add("4025");
                            dateTime25 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime25 != null)
                        {
                            alarmListForSecsSecure.Add("4025");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 液盘下降超时", "SCR1", dateTime25);
                            dateTime25 = null;
                        }
                    }

                    // Bit 9 (weight 512) drives code 4026 with field dateTime26.
                    bool isScr1_list2_4026 = ((plcRegisterValue >> 9) & 1) != 0;
                    if (isScr1_list2_4026)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 液盘上升超时", "SCR1", dateTime26));
                        if (dateTime26 == null)
                        {
                            alarmListForSecs.Add("4026");
                            dateTime26 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime26 != null)
                        {
                            alarmListForSecsSecure.Add("4026");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 液盘上升超时", "SCR1", dateTime26);
                            dateTime26 = null;
                        }
                    }

                    // Bit 10 (weight 1024) drives code 4027 with field dateTime27.
                    bool isScr1_list2_4027 = ((plcRegisterValue >> 10) & 1) != 0;
                    if (isScr1_list2_4027)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 液盘低位传感器异常", "SCR1", dateTime27));
                        if (dateTime27 == null)
                        {
                            alarmListForSecs.Add("4027");
                            dateTime27 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime27 != null)
                        {
                            alarmListForSecsSecure.Add("4027");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 液盘低位传感器异常", "SCR1", dateTime27);
                            dateTime27 = null;
                        }
                    }

                    // Bit 11 (weight 2048) drives code 4028 with field dateTime28.
                    bool isScr1_list2_4028 = ((plcRegisterValue >> 11) & 1) != 0;
                    if (isScr1_list2_4028)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 液盘高位传感器异常", "SCR1", dateTime28));
                        if (dateTime28 == null)
                        {
                            alarmListForSecs.Add("4028");
                            dateTime28 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime28 != null)
                        {
                            alarmListForSecsSecure.Add("4028");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 液盘高位传感器异常", "SCR1", dateTime28);
                            dateTime28 = null;
                        }
                    }

                    // Bit 12 (weight 4096, 0x1000) drives code 4029 with field dateTime29; unlike
                    // the other bits, its rising edge also writes brushHeadChangePrompt.
                    bool isScr1_list2_4029 = ((plcRegisterValue >> 12) & 1) != 0;
                    if (isScr1_list2_4029)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 刷头更换提示！", "SCR1", dateTime29));
                        if (dateTime29 == null)
                        {
                            // brushHeadChangePrompt is shared static state written only on this
                            // rising edge; the clear branch below leaves it alone, so it keeps the
                            // last value written. The four stations write 3015, 3017, 3019 and
                            // 3021, so when several rise, the one processed last decides the
                            // value.
                            brushHeadChangePrompt = "3015";
                            alarmListForSecs.Add("4029");
                            dateTime29 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime29 != null)
                        {
                            alarmListForSecsSecure.Add("4029");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 刷头更换提示！", "SCR1", dateTime29);
                            dateTime29 = null;
                        }
                    }

                    // Bit 13 (weight 8192, 0x2000) drives code 4030 with field dateTime30.
                    bool isScr1_list2_4030 = ((plcRegisterValue >> 13) & 1) != 0;
                    if (isScr1_list2_4030)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 门打开中！", "SCR1", dateTime30));
                        if (dateTime30 == null)
                        {
                            alarmListForSecs.Add("4030");
                            dateTime30 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime30 != null)
                        {
                            alarmListForSecsSecure.Add("4030");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 门打开中！", "SCR1", dateTime30);
                            dateTime30 = null;
                        }
                    }

                    // Bit 14 (weight 16384, 0x4000) drives code 4031 but stores its start in
                    // dateTime103, not dateTime31, which belongs to SCR2 bit 0. Any remapping must
                    // keep each bit on a field no other bit uses, or one alarm's edge would open
                    // or close another.
                    bool isScr1_list2_4031 = ((plcRegisterValue >> 14) & 1) != 0;
                    if (isScr1_list2_4031)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 顶针等待位超时！", "SCR1", dateTime103));
                        if (dateTime103 == null)
                        {
                            alarmListForSecs.Add("4031");
                            dateTime103 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime103 != null)
                        {
                            alarmListForSecsSecure.Add("4031");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 顶针等待位超时！", "SCR1", dateTime103);
                            dateTime103 = null;
                        }
                    }

                    // Bit 15 (weight 32768, 0x8000) drives code 4032 with field dateTime152, the
                    // other out-of-sequence field in this word.
                    bool isScr1_list2_4032 = ((plcRegisterValue >> 15) & 1) != 0;
                    if (isScr1_list2_4032)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR1报警", "[SCR1-WRN] 擦片下压检测错误", "SCR1", dateTime152));
                        if (dateTime152 == null)
                        {
                            alarmListForSecs.Add("4032");
                            dateTime152 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime152 != null)
                        {
                            alarmListForSecsSecure.Add("4032");
                            CreatAlarmContent("SCR1报警", "[SCR1-WRN] 擦片下压检测错误", "SCR1", dateTime152);
                            dateTime152 = null;
                        }
                    }
                    // Ends the SCR1 second word; no later case runs in the same call.
                    break;
                //SCR2
                case "scr2list1":
                    // First word of SCR2 uses the same bit layout as SCR1's first word with codes
                    // 50 higher, 4051 to 4066, fields dateTime31 to dateTime46 and SCR2 labels.
                    // Bit 0 drives 4051; for v = 1 this is the only alarm raised.
                    bool isScr2_4051 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isScr2_4051)
                    {
                        // As in SCR1, the entry receives dateTime31 before it is set, so the first
                        // poll passes null and later polls pass the stored start.
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-ALM] 主轴电机报警", "SCR2", dateTime31));
                        if (dateTime31 == null)
                        {
                            // SCR1 and SCR2 write to the same alarmListForSecs, so the code number
                            // is the only thing that tells the stations apart in that list.
                            alarmListForSecs.Add("4051");
                            dateTime31 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime31 != null)
                        {
                            // The pairing holds per code: 4051 goes to alarmListForSecsSecure only
                            // if it went to alarmListForSecs earlier, because this branch needs a
                            // stored start time.
                            alarmListForSecsSecure.Add("4051");
                            CreatAlarmContent("SCR2报警", "[SCR2-ALM] 主轴电机报警", "SCR2", dateTime31);
                            dateTime31 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4052 with field dateTime32. Example: v = 3 sets
                    // bits 0 and 1 and raises 4051 and 4052.
                    bool isScr2_4052 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isScr2_4052)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-ALM] 顶针电机报警", "SCR2", dateTime32));
                        if (dateTime32 == null)
                        {
                            alarmListForSecs.Add("4052");
                            dateTime32 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime32 != null)
                        {
                            alarmListForSecsSecure.Add("4052");
                            CreatAlarmContent("SCR2报警", "[SCR2-ALM] 顶针电机报警", "SCR2", dateTime32);
                            dateTime32 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4053 with field dateTime33.
                    bool isScr2_4053 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isScr2_4053)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-ALM] 擦洗臂上下电机报警", "SCR2", dateTime33));
                        if (dateTime33 == null)
                        {
                            alarmListForSecs.Add("4053");
                            dateTime33 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime33 != null)
                        {
                            alarmListForSecsSecure.Add("4053");
                            CreatAlarmContent("SCR2报警", "[SCR2-ALM] 擦洗臂上下电机报警", "SCR2", dateTime33);
                            dateTime33 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4054 with field dateTime34.
                    bool isScr2_4054 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isScr2_4054)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-ALM] 擦洗臂左右电机报警", "SCR2", dateTime34));
                        if (dateTime34 == null)
                        {
                            alarmListForSecs.Add("4054");
                            dateTime34 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime34 != null)
                        {
                            alarmListForSecsSecure.Add("4054");
                            CreatAlarmContent("SCR2报警", "[SCR2-ALM] 擦洗臂左右电机报警", "SCR2", dateTime34);
                            dateTime34 = null;
                        }
                    }

                    // Bit 4 (weight 16, 0x0010) drives code 4055 with field dateTime35.
                    bool isScr2_4055 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isScr2_4055)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-ALM] 冲洗臂电机报警", "SCR2", dateTime35));
                        if (dateTime35 == null)
                        {
                            alarmListForSecs.Add("4055");
                            dateTime35 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime35 != null)
                        {
                            alarmListForSecsSecure.Add("4055");
                            CreatAlarmContent("SCR2报警", "[SCR2-ALM] 冲洗臂电机报警", "SCR2", dateTime35);
                            dateTime35 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4056 with field dateTime36.
                    bool isScr2_4056 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isScr2_4056)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-ALM] 翻转电机报警", "SCR2", dateTime36));
                        if (dateTime36 == null)
                        {
                            alarmListForSecs.Add("4056");
                            dateTime36 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime36 != null)
                        {
                            alarmListForSecsSecure.Add("4056");
                            CreatAlarmContent("SCR2报警", "[SCR2-ALM] 翻转电机报警", "SCR2", dateTime36);
                            dateTime36 = null;
                        }
                    }

                    // Bit 6 (weight 64) drives code 4057 with field dateTime37; this is the last
                    // ALM-tagged message of the SCR2 first word.
                    bool isScr2_4057 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isScr2_4057)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-ALM] 主轴转速异常ALM", "SCR2", dateTime37));
                        if (dateTime37 == null)
                        {
                            alarmListForSecs.Add("4057");
                            dateTime37 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime37 != null)
                        {
                            alarmListForSecsSecure.Add("4057");
                            CreatAlarmContent("SCR2报警", "[SCR2-ALM] 主轴转速异常ALM", "SCR2", dateTime37);
                            dateTime37 = null;
                        }
                    }

                    // Bit 7 (weight 128, 0x0080) drives code 4058 with field dateTime38.
                    bool isScr2_4058 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isScr2_4058)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 主轴转速异常WRN", "SCR2", dateTime38));
                        if (dateTime38 == null)
                        {
                            alarmListForSecs.Add("4058");
                            dateTime38 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime38 != null)
                        {
                            alarmListForSecsSecure.Add("4058");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 主轴转速异常WRN", "SCR2", dateTime38);
                            dateTime38 = null;
                        }
                    }

                    // Bit 8 (weight 256, 0x0100) drives code 4059 with field dateTime39.
                    bool isScr2_4059 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isScr2_4059)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 主轴回原超时", "SCR2", dateTime39));
                        if (dateTime39 == null)
                        {
                            alarmListForSecs.Add("4059");
                            dateTime39 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime39 != null)
                        {
                            alarmListForSecsSecure.Add("4059");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 主轴回原超时", "SCR2", dateTime39);
                            dateTime39 = null;
                        }
                    }

                    // Bit 9 (weight 512) drives code 4060 with field dateTime40.
                    bool isScr2_4060 = ((plcRegisterValue >> 9) & 1) != 0;
                    if (isScr2_4060)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 顶针回原超时", "SCR2", dateTime40));
                        if (dateTime40 == null)
                        {
                            alarmListForSecs.Add("4060");
                            dateTime40 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime40 != null)
                        {
                            alarmListForSecsSecure.Add("4060");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 顶针回原超时", "SCR2", dateTime40);
                            dateTime40 = null;
                        }
                    }

                    // Bit 10 (weight 1024) drives code 4061 with field dateTime41.
                    bool isScr2_4061 = ((plcRegisterValue >> 10) & 1) != 0;
                    if (isScr2_4061)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 擦洗臂上下回原超时", "SCR2", dateTime41));
                        if (dateTime41 == null)
                        {
                            alarmListForSecs.Add("4061");
                            dateTime41 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime41 != null)
                        {
                            alarmListForSecsSecure.Add("4061");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 擦洗臂上下回原超时", "SCR2", dateTime41);
                            dateTime41 = null;
                        }
                    }

                    // Bit 11 (weight 2048) drives code 4062 with field dateTime42.
                    bool isScr2_4062 = ((plcRegisterValue >> 11) & 1) != 0;
                    if (isScr2_4062)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 擦洗臂左右回原超时", "SCR2", dateTime42));
                        if (dateTime42 == null)
                        {
                            alarmListForSecs.Add("4062");
                            dateTime42 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime42 != null)
                        {
                            alarmListForSecsSecure.Add("4062");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 擦洗臂左右回原超时", "SCR2", dateTime42);
                            dateTime42 = null;
                        }
                    }

                    // Bit 12 (weight 4096) drives code 4063 with field dateTime43.
                    bool isScr2_4063 = ((plcRegisterValue >> 12) & 1) != 0;
                    if (isScr2_4063)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 冲洗臂回原超时", "SCR2", dateTime43));
                        if (dateTime43 == null)
                        {
                            alarmListForSecs.Add("4063");
                            dateTime43 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime43 != null)
                        {
                            alarmListForSecsSecure.Add("4063");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 冲洗臂回原超时", "SCR2", dateTime43);
                            dateTime43 = null;
                        }
                    }

                    // Bit 13 (weight 8192) drives code 4064 with field dateTime44.
                    bool isScr2_4064 = ((plcRegisterValue >> 13) & 1) != 0;
                    if (isScr2_4064)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转回原超时", "SCR2", dateTime44));
                        if (dateTime44 == null)
                        {
                            alarmListForSecs.Add("4064");
                            dateTime44 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime44 != null)
                        {
                            alarmListForSecsSecure.Add("4064");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转回原超时", "SCR2", dateTime44);
                            dateTime44 = null;
                        }
                    }

                    // Bit 14 (weight 16384) drives code 4065 with field dateTime45.
                    bool isScr2_4065 = ((plcRegisterValue >> 14) & 1) != 0;
                    if (isScr2_4065)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转翻出超时", "SCR2", dateTime45));
                        if (dateTime45 == null)
                        {
                            alarmListForSecs.Add("4065");
                            dateTime45 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime45 != null)
                        {
                            alarmListForSecsSecure.Add("4065");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转翻出超时", "SCR2", dateTime45);
                            dateTime45 = null;
                        }
                    }

                    // Bit 15 (weight 32768, 0x8000) drives code 4066 with field dateTime46.
                    // Example: v = 0x8001 raises only 4051 and 4066.
                    bool isScr2_4066 = ((plcRegisterValue >> 15) & 1) != 0;
                    if (isScr2_4066)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 吸片真空异常", "SCR2", dateTime46));
                        if (dateTime46 == null)
                        {
                            alarmListForSecs.Add("4066");
                            dateTime46 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime46 != null)
                        {
                            alarmListForSecsSecure.Add("4066");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 吸片真空异常", "SCR2", dateTime46);
                            dateTime46 = null;
                        }
                    }
                    // Ends the SCR2 first word.
                    break;
                // Second word of SCR2: bits 0 to 15 map to codes 4067 to 4082. Fields dateTime47
                // to dateTime60 serve bits 0 to 13, while bits 14 and 15 use dateTimescr2list2_14
                // and dateTimescr2list2_15.
                case "scr2list2":
                    // Bit 0 drives code 4067 with field dateTime47; this layout matches SCR1's
                    // second word, with codes 50 higher.
                    bool isScr2_list2_4067 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isScr2_list2_4067)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转升降上升超时", "SCR2", dateTime47));
                        if (dateTime47 == null)
                        {
                            alarmListForSecs.Add("4067");
                            dateTime47 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime47 != null)
                        {
                            alarmListForSecsSecure.Add("4067");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转升降上升超时", "SCR2", dateTime47);
                            dateTime47 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4068 with field dateTime48.
                    bool isScr2_list2_4068 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isScr2_list2_4068)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转升降下降超时", "SCR2", dateTime48));
                        if (dateTime48 == null)
                        {
                            alarmListForSecs.Add("4068");
                            dateTime48 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime48 != null)
                        {
                            alarmListForSecsSecure.Add("4068");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转升降下降超时", "SCR2", dateTime48);
                            dateTime48 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4069 with field dateTime49.
                    bool isScr2_list2_4069 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isScr2_list2_4069)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转升降原位传感器异常", "SCR2", dateTime49));
                        if (dateTime49 == null)
                        {
                            alarmListForSecs.Add("4069");
                            dateTime49 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime49 != null)
                        {
                            alarmListForSecsSecure.Add("4069");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转升降原位传感器异常", "SCR2", dateTime49);
                            dateTime49 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4070 with field dateTime50.
                    bool isScr2_list2_4070 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isScr2_list2_4070)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转升降工作位传感器异常", "SCR2", dateTime50));
                        if (dateTime50 == null)
                        {
                            alarmListForSecs.Add("4070");
                            dateTime50 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime50 != null)
                        {
                            alarmListForSecsSecure.Add("4070");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转升降工作位传感器异常", "SCR2", dateTime50);
                            dateTime50 = null;
                        }
                    }

                    // Bit 4 (weight 16) drives code 4071 with field dateTime51.
                    bool isScr2_list2_4071 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isScr2_list2_4071)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转定中打开超时", "SCR2", dateTime51));
                        if (dateTime51 == null)
                        {
                            alarmListForSecs.Add("4071");
                            dateTime51 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime51 != null)
                        {
                            alarmListForSecsSecure.Add("4071");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转定中打开超时", "SCR2", dateTime51);
                            dateTime51 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4072 with field dateTime52.
                    bool isScr2_list2_4072 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isScr2_list2_4072)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转定中闭合超时", "SCR2", dateTime52));
                        if (dateTime52 == null)
                        {
                            alarmListForSecs.Add("4072");
                            dateTime52 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime52 != null)
                        {
                            alarmListForSecsSecure.Add("4072");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转定中闭合超时", "SCR2", dateTime52);
                            dateTime52 = null;
                        }
                    }

                    // Bit 6 (weight 64) drives code 4073 with field dateTime53.
                    bool isScr2_list2_4073 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isScr2_list2_4073)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转定中原位传感器异常", "SCR2", dateTime53));
                        if (dateTime53 == null)
                        {
                            alarmListForSecs.Add("4073");
                            dateTime53 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime53 != null)
                        {
                            alarmListForSecsSecure.Add("4073");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转定中原位传感器异常", "SCR2", dateTime53);
                            dateTime53 = null;
                        }
                    }

                    // Bit 7 (weight 128) drives code 4074 with field dateTime54.
                    bool isScr2_list2_4074 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isScr2_list2_4074)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 翻转定中工作位传感器异常", "SCR2", dateTime54));
                        if (dateTime54 == null)
                        {
                            alarmListForSecs.Add("4074");
                            dateTime54 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime54 != null)
                        {
                            alarmListForSecsSecure.Add("4074");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 翻转定中工作位传感器异常", "SCR2", dateTime54);
                            dateTime54 = null;
                        }
                    }

                    // Bit 8 (weight 256) drives code 4075 with field dateTime55.
                    bool isScr2_list2_4075 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isScr2_list2_4075)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 液盘下降超时", "SCR2", dateTime55));
                        if (dateTime55 == null)
                        {
                            alarmListForSecs.Add("4075");
                            dateTime55 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime55 != null)
                        {
                            alarmListForSecsSecure.Add("4075");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 液盘下降超时", "SCR2", dateTime55);
                            dateTime55 = null;
                        }
                    }

                    // Bit 9 (weight 512) drives code 4076 with field dateTime56.
                    bool isScr2_list2_4076 = ((plcRegisterValue >> 9) & 1) != 0;
                    if (isScr2_list2_4076)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 液盘上升超时", "SCR2", dateTime56));
                        if (dateTime56 == null)
                        {
                            alarmListForSecs.Add("4076");
                            dateTime56 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime56 != null)
                        {
                            alarmListForSecsSecure.Add("4076");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 液盘上升超时", "SCR2", dateTime56);
                            dateTime56 = null;
                        }
                    }

                    // Bit 10 (weight 1024) drives code 4077 with field dateTime57.
                    bool isScr2_list2_4077 = ((plcRegisterValue >> 10) & 1) != 0;
                    if (isScr2_list2_4077)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 液盘低位传感器异常", "SCR2", dateTime57));
                        if (dateTime57 == null)
                        {
                            alarmListForSecs.Add("4077");
                            dateTime57 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime57 != null)
                        {
                            alarmListForSecsSecure.Add("4077");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 液盘低位传感器异常", "SCR2", dateTime57);
                            dateTime57 = null;
                        }
                    }

                    // Bit 11 (weight 2048) drives code 4078 with field dateTime58.
                    bool isScr2_list2_4078 = ((plcRegisterValue >> 11) & 1) != 0;
                    if (isScr2_list2_4078)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 液盘高位传感器异常", "SCR2", dateTime58));
                        if (dateTime58 == null)
                        {
                            alarmListForSecs.Add("4078");
                            dateTime58 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime58 != null)
                        {
                            alarmListForSecsSecure.Add("4078");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 液盘高位传感器异常", "SCR2", dateTime58);
                            dateTime58 = null;
                        }
                    }

                    // Bit 12 (weight 4096, 0x1000) drives code 4079 with field dateTime59 and also
                    // feeds the brush-head prompt on its rising edge.
                    bool isScr2_list2_4079 = ((plcRegisterValue >> 12) & 1) != 0;
                    if (isScr2_list2_4079)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 刷头更换提示！", "SCR2", dateTime59));
                        if (dateTime59 == null)
                        {
                            // Same shared prompt field as SCR1 but with 3017. Example: if SCR1's
                            // bit rose on an earlier call and SCR2's rises now, the field ends as
                            // 3017, and it stays that way after either bit clears.
                            brushHeadChangePrompt = "3017";
                            alarmListForSecs.Add("4079");
                            dateTime59 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime59 != null)
                        {
                            alarmListForSecsSecure.Add("4079");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 刷头更换提示！", "SCR2", dateTime59);
                            dateTime59 = null;
                        }
                    }

                    // Bit 13 (weight 8192) drives code 4080 with field dateTime60.
                    bool isScr2_list2_4080 = ((plcRegisterValue >> 13) & 1) != 0;
                    if (isScr2_list2_4080)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 门打开中！", "SCR2", dateTime60));
                        if (dateTime60 == null)
                        {
                            alarmListForSecs.Add("4080");
                            dateTime60 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime60 != null)
                        {
                            alarmListForSecsSecure.Add("4080");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 门打开中！", "SCR2", dateTime60);
                            dateTime60 = null;
                        }
                    }

                    // Bit 14 (weight 16384) drives code 4081 with field dateTimescr2list2_14,
                    // named after the group and bit rather than numbered like the others.
                    bool isScr2_list2_4081 = ((plcRegisterValue >> 14) & 1) != 0;
                    if (isScr2_list2_4081)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 顶针等待位超时！", "SCR2", dateTimescr2list2_14));
                        if (dateTimescr2list2_14 == null)
                        {
                            alarmListForSecs.Add("4081");
                            dateTimescr2list2_14 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTimescr2list2_14 != null)
                        {
                            alarmListForSecsSecure.Add("4081");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 顶针等待位超时！", "SCR2", dateTimescr2list2_14);
                            dateTimescr2list2_14 = null;
                        }
                    }

                    // Bit 15 (weight 32768) drives code 4082 with field dateTimescr2list2_15.
                    bool isScr2_list2_4082 = ((plcRegisterValue >> 15) & 1) != 0;
                    if (isScr2_list2_4082)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR2报警", "[SCR2-WRN] 擦片下压检测错误", "SCR2", dateTimescr2list2_15));
                        if (dateTimescr2list2_15 == null)
                        {
                            alarmListForSecs.Add("4082");
                            dateTimescr2list2_15 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTimescr2list2_15 != null)
                        {
                            alarmListForSecsSecure.Add("4082");
                            CreatAlarmContent("SCR2报警", "[SCR2-WRN] 擦片下压检测错误", "SCR2", dateTimescr2list2_15);
                            dateTimescr2list2_15 = null;
                        }
                    }
                    // Ends the SCR2 second word.
                    break;
                //SCR3
                case "scr3list1":
                    // First word of SCR3: codes 4101 to 4116 for bits 0 to 15 (100 above SCR1),
                    // fields dateTime61 to dateTime76, SCR3 labels. Bit 0 drives 4101.
                    bool isScr3_4101 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isScr3_4101)
                    {
                        // On a rising edge this entry gets a null time from dateTime61, because
                        // the start is stored only a few lines later.
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-ALM] 主轴电机报警", "SCR3", dateTime61));
                        if (dateTime61 == null)
                        {
                            // As in every block, the SECS code is appended before the time is
                            // stored; both happen in the same call, so the order matters only to
                            // code that runs between them, and nothing does.
                            alarmListForSecs.Add("4101");
                            dateTime61 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime61 != null)
                        {
                            // Closing happens only on the first poll with the bit clear; later
                            // clear polls find dateTime61 null and add nothing more.
                            alarmListForSecsSecure.Add("4101");
                            CreatAlarmContent("SCR3报警", "[SCR3-ALM] 主轴电机报警", "SCR3", dateTime61);
                            dateTime61 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4102 with field dateTime62.
                    bool isScr3_4102 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isScr3_4102)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-ALM] 顶针电机报警", "SCR3", dateTime62));
                        if (dateTime62 == null)
                        {
                            alarmListForSecs.Add("4102");
                            dateTime62 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime62 != null)
                        {
                            alarmListForSecsSecure.Add("4102");
                            CreatAlarmContent("SCR3报警", "[SCR3-ALM] 顶针电机报警", "SCR3", dateTime62);
                            dateTime62 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4103 with field dateTime63.
                    bool isScr3_4103 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isScr3_4103)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-ALM] 擦洗臂上下电机报警", "SCR3", dateTime63));
                        if (dateTime63 == null)
                        {
                            alarmListForSecs.Add("4103");
                            dateTime63 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime63 != null)
                        {
                            alarmListForSecsSecure.Add("4103");
                            CreatAlarmContent("SCR3报警", "[SCR3-ALM] 擦洗臂上下电机报警", "SCR3", dateTime63);
                            dateTime63 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4104 with field dateTime64.
                    bool isScr3_4104 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isScr3_4104)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-ALM] 擦洗臂左右电机报警", "SCR3", dateTime64));
                        if (dateTime64 == null)
                        {
                            alarmListForSecs.Add("4104");
                            dateTime64 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime64 != null)
                        {
                            alarmListForSecsSecure.Add("4104");
                            CreatAlarmContent("SCR3报警", "[SCR3-ALM] 擦洗臂左右电机报警", "SCR3", dateTime64);
                            dateTime64 = null;
                        }
                    }

                    // Bit 4 (weight 16) drives code 4105 with field dateTime65.
                    bool isScr3_4105 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isScr3_4105)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-ALM] 冲洗臂电机报警", "SCR3", dateTime65));
                        if (dateTime65 == null)
                        {
                            alarmListForSecs.Add("4105");
                            dateTime65 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime65 != null)
                        {
                            alarmListForSecsSecure.Add("4105");
                            CreatAlarmContent("SCR3报警", "[SCR3-ALM] 冲洗臂电机报警", "SCR3", dateTime65);
                            dateTime65 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4106 with field dateTime66.
                    bool isScr3_4106 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isScr3_4106)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-ALM] 翻转电机报警", "SCR3", dateTime66));
                        if (dateTime66 == null)
                        {
                            alarmListForSecs.Add("4106");
                            dateTime66 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime66 != null)
                        {
                            alarmListForSecsSecure.Add("4106");
                            CreatAlarmContent("SCR3报警", "[SCR3-ALM] 翻转电机报警", "SCR3", dateTime66);
                            dateTime66 = null;
                        }
                    }

                    // Bit 6 (weight 64) drives code 4107 with field dateTime67.
                    bool isScr3_4107 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isScr3_4107)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-ALM] 主轴转速异常ALM", "SCR3", dateTime67));
                        if (dateTime67 == null)
                        {
                            alarmListForSecs.Add("4107");
                            dateTime67 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime67 != null)
                        {
                            alarmListForSecsSecure.Add("4107");
                            CreatAlarmContent("SCR3报警", "[SCR3-ALM] 主轴转速异常ALM", "SCR3", dateTime67);
                            dateTime67 = null;
                        }
                    }

                    // Bit 7 (weight 128) drives code 4108 with field dateTime68.
                    bool isScr3_4108 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isScr3_4108)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 主轴转速异常WRN", "SCR3", dateTime68));
                        if (dateTime68 == null)
                        {
                            alarmListForSecs.Add("4108");
                            dateTime68 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime68 != null)
                        {
                            alarmListForSecsSecure.Add("4108");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 主轴转速异常WRN", "SCR3", dateTime68);
                            dateTime68 = null;
                        }
                    }

                    // Bit 8 (weight 256) drives code 4109 with field dateTime69.
                    bool isScr3_4109 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isScr3_4109)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 主轴回原超时", "SCR3", dateTime69));
                        if (dateTime69 == null)
                        {
                            alarmListForSecs.Add("4109");
                            dateTime69 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime69 != null)
                        {
                            alarmListForSecsSecure.Add("4109");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 主轴回原超时", "SCR3", dateTime69);
                            dateTime69 = null;
                        }
                    }

                    // Bit 9 (weight 512) drives code 4110 with field dateTime70.
                    bool isScr3_4110 = ((plcRegisterValue >> 9) & 1) != 0;
                    if (isScr3_4110)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 顶针回原超时", "SCR3", dateTime70));
                        if (dateTime70 == null)
                        {
                            alarmListForSecs.Add("4110");
                            dateTime70 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime70 != null)
                        {
                            alarmListForSecsSecure.Add("4110");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 顶针回原超时", "SCR3", dateTime70);
                            dateTime70 = null;
                        }
                    }

                    // Bit 10 (weight 1024) drives code 4111 with field dateTime71.
                    bool isScr3_4111 = ((plcRegisterValue >> 10) & 1) != 0;
                    if (isScr3_4111)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 擦洗臂上下回原超时", "SCR3", dateTime71));
                        if (dateTime71 == null)
                        {
                            alarmListForSecs.Add("4111");
                            dateTime71 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime71 != null)
                        {
                            alarmListForSecsSecure.Add("4111");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 擦洗臂上下回原超时", "SCR3", dateTime71);
                            dateTime71 = null;
                        }
                    }

                    // Bit 11 (weight 2048) drives code 4112 with field dateTime72.
                    bool isScr3_4112 = ((plcRegisterValue >> 11) & 1) != 0;
                    if (isScr3_4112)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 擦洗臂左右回原超时", "SCR3", dateTime72));
                        if (dateTime72 == null)
                        {
                            alarmListForSecs.Add("4112");
                            dateTime72 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime72 != null)
                        {
                            alarmListForSecsSecure.Add("4112");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 擦洗臂左右回原超时", "SCR3", dateTime72);
                            dateTime72 = null;
                        }
                    }

                    // Bit 12 (weight 4096) drives code 4113 with field dateTime73.
                    bool isScr3_4113 = ((plcRegisterValue >> 12) & 1) != 0;
                    if (isScr3_4113)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 冲洗臂回原超时", "SCR3", dateTime73));
                        if (dateTime73 == null)
                        {
                            alarmListForSecs.Add("4113");
                            dateTime73 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime73 != null)
                        {
                            alarmListForSecsSecure.Add("4113");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 冲洗臂回原超时", "SCR3", dateTime73);
                            dateTime73 = null;
                        }
                    }

                    // Bit 13 (weight 8192) drives code 4114 with field dateTime74.
                    bool isScr3_4114 = ((plcRegisterValue >> 13) & 1) != 0;
                    if (isScr3_4114)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转回原超时", "SCR3", dateTime74));
                        if (dateTime74 == null)
                        {
                            alarmListForSecs.Add("4114");
                            dateTime74 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime74 != null)
                        {
                            alarmListForSecsSecure.Add("4114");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转回原超时", "SCR3", dateTime74);
                            dateTime74 = null;
                        }
                    }

                    // Bit 14 (weight 16384) drives code 4115 with field dateTime75.
                    bool isScr3_4115 = ((plcRegisterValue >> 14) & 1) != 0;
                    if (isScr3_4115)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转翻出超时", "SCR3", dateTime75));
                        if (dateTime75 == null)
                        {
                            alarmListForSecs.Add("4115");
                            dateTime75 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime75 != null)
                        {
                            alarmListForSecsSecure.Add("4115");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转翻出超时", "SCR3", dateTime75);
                            dateTime75 = null;
                        }
                    }

                    // Bit 15 (weight 32768) drives code 4116 with field dateTime76.
                    bool isScr3_4116 = ((plcRegisterValue >> 15) & 1) != 0;
                    if (isScr3_4116)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 吸片真空异常", "SCR3", dateTime76));
                        if (dateTime76 == null)
                        {
                            alarmListForSecs.Add("4116");
                            dateTime76 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime76 != null)
                        {
                            alarmListForSecsSecure.Add("4116");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 吸片真空异常", "SCR3", dateTime76);
                            dateTime76 = null;
                        }
                    }
                    // Ends the SCR3 first word.
                    break;
                // Second word of SCR3: codes 4117 to 4132. Fields dateTime77 to dateTime90 serve
                // bits 0 to 13, and bits 14 and 15 use dateTimescr3list2_14 and
                // dateTimescr3list2_15.
                case "scr3list2":
                    // Bit 0 drives code 4117 with field dateTime77.
                    bool isScr3_list2_4117 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isScr3_list2_4117)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转升降上升超时", "SCR3", dateTime77));
                        if (dateTime77 == null)
                        {
                            alarmListForSecs.Add("4117");
                            dateTime77 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime77 != null)
                        {
                            alarmListForSecsSecure.Add("4117");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转升降上升超时", "SCR3", dateTime77);
                            dateTime77 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4118 with field dateTime78.
                    bool isScr3_list2_4118 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isScr3_list2_4118)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转升降下降超时", "SCR3", dateTime78));
                        if (dateTime78 == null)
                        {
                            alarmListForSecs.Add("4118");
                            dateTime78 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime78 != null)
                        {
                            alarmListForSecsSecure.Add("4118");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转升降下降超时", "SCR3", dateTime78);
                            dateTime78 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4119 with field dateTime79.
                    bool isScr3_list2_4119 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isScr3_list2_4119)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转升降原位传感器异常", "SCR3", dateTime79));
                        if (dateTime79 == null)
                        {
                            alarmListForSecs.Add("4119");
                            dateTime79 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime79 != null)
                        {
                            alarmListForSecsSecure.Add("4119");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转升降原位传感器异常", "SCR3", dateTime79);
                            dateTime79 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4120 with field dateTime80.
                    bool isScr3_list2_4120 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isScr3_list2_4120)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转升降工作位传感器异常", "SCR3", dateTime80));
                        if (dateTime80 == null)
                        {
                            alarmListForSecs.Add("4120");
                            dateTime80 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime80 != null)
                        {
                            alarmListForSecsSecure.Add("4120");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转升降工作位传感器异常", "SCR3", dateTime80);
                            dateTime80 = null;
                        }
                    }

                    // Bit 4 (weight 16) drives code 4121 with field dateTime81.
                    bool isScr3_list2_4121 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isScr3_list2_4121)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转定中打开超时", "SCR3", dateTime81));
                        if (dateTime81 == null)
                        {
                            alarmListForSecs.Add("4121");
                            dateTime81 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime81 != null)
                        {
                            alarmListForSecsSecure.Add("4121");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转定中打开超时", "SCR3", dateTime81);
                            dateTime81 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4122 with field dateTime82.
                    bool isScr3_list2_4122 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isScr3_list2_4122)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转定中闭合超时", "SCR3", dateTime82));
                        if (dateTime82 == null)
                        {
                            alarmListForSecs.Add("4122");
                            dateTime82 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime82 != null)
                        {
                            alarmListForSecsSecure.Add("4122");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转定中闭合超时", "SCR3", dateTime82);
                            dateTime82 = null;
                        }
                    }

                    // Bit 6 (weight 64) drives code 4123 with field dateTime83.
                    bool isScr3_list2_4123 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isScr3_list2_4123)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转定中原位传感器异常", "SCR3", dateTime83));
                        if (dateTime83 == null)
                        {
                            alarmListForSecs.Add("4123");
                            dateTime83 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime83 != null)
                        {
                            alarmListForSecsSecure.Add("4123");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转定中原位传感器异常", "SCR3", dateTime83);
                            dateTime83 = null;
                        }
                    }

                    // Bit 7 (weight 128) drives code 4124 with field dateTime84.
                    bool isScr3_list2_4124 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isScr3_list2_4124)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 翻转定中工作位传感器异常", "SCR3", dateTime84));
                        if (dateTime84 == null)
                        {
                            alarmListForSecs.Add("4124");
                            dateTime84 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime84 != null)
                        {
                            alarmListForSecsSecure.Add("4124");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 翻转定中工作位传感器异常", "SCR3", dateTime84);
                            dateTime84 = null;
                        }
                    }

                    // Bit 8 (weight 256) drives code 4125 with field dateTime85.
                    bool isScr3_list2_4125 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isScr3_list2_4125)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 液盘下降超时", "SCR3", dateTime85));
                        if (dateTime85 == null)
                        {
                            alarmListForSecs.Add("4125");
                            dateTime85 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime85 != null)
                        {
                            alarmListForSecsSecure.Add("4125");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 液盘下降超时", "SCR3", dateTime85);
                            dateTime85 = null;
                        }
                    }

                    // Bit 9 (weight 512) drives code 4126 with field dateTime86.
                    bool isScr3_list2_4126 = ((plcRegisterValue >> 9) & 1) != 0;
                    if (isScr3_list2_4126)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 液盘上升超时", "SCR3", dateTime86));
                        if (dateTime86 == null)
                        {
                            alarmListForSecs.Add("4126");
                            dateTime86 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime86 != null)
                        {
                            alarmListForSecsSecure.Add("4126");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 液盘上升超时", "SCR3", dateTime86);
                            dateTime86 = null;
                        }
                    }

                    // Bit 10 (weight 1024) drives code 4127 with field dateTime87.
                    bool isScr3_list2_4127 = ((plcRegisterValue >> 10) & 1) != 0;
                    if (isScr3_list2_4127)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 液盘低位传感器异常", "SCR3", dateTime87));
                        if (dateTime87 == null)
                        {
                            alarmListForSecs.Add("4127");
                            dateTime87 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime87 != null)
                        {
                            alarmListForSecsSecure.Add("4127");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 液盘低位传感器异常", "SCR3", dateTime87);
                            dateTime87 = null;
                        }
                    }

                    // Bit 11 (weight 2048) drives code 4128 with field dateTime88.
                    bool isScr3_list2_4128 = ((plcRegisterValue >> 11) & 1) != 0;
                    if (isScr3_list2_4128)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 液盘高位传感器异常", "SCR3", dateTime88));
                        if (dateTime88 == null)
                        {
                            alarmListForSecs.Add("4128");
                            dateTime88 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime88 != null)
                        {
                            alarmListForSecsSecure.Add("4128");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 液盘高位传感器异常", "SCR3", dateTime88);
                            dateTime88 = null;
                        }
                    }

                    // Bit 12 (weight 4096) drives code 4129 with field dateTime89 and writes the
                    // brush-head prompt on its rising edge.
                    bool isScr3_list2_4129 = ((plcRegisterValue >> 12) & 1) != 0;
                    if (isScr3_list2_4129)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 刷头更换提示！", "SCR3", dateTime89));
                        if (dateTime89 == null)
                        {
                            // SCR3 writes 3019 into the shared prompt field, again only on the
                            // first poll of the bit; repeats while it stays set do not rewrite it,
                            // so a later rise on another station is not overwritten by this one.
                            brushHeadChangePrompt = "3019";
                            alarmListForSecs.Add("4129");
                            dateTime89 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime89 != null)
                        {
                            alarmListForSecsSecure.Add("4129");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 刷头更换提示！", "SCR3", dateTime89);
                            dateTime89 = null;
                        }
                    }

                    // Bit 13 (weight 8192) drives code 4130 with field dateTime90.
                    bool isScr3_list2_4130 = ((plcRegisterValue >> 13) & 1) != 0;
                    if (isScr3_list2_4130)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 门打开中！", "SCR3", dateTime90));
                        if (dateTime90 == null)
                        {
                            alarmListForSecs.Add("4130");
                            dateTime90 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime90 != null)
                        {
                            alarmListForSecsSecure.Add("4130");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 门打开中！", "SCR3", dateTime90);
                            dateTime90 = null;
                        }
                    }

                    // Bit 14 (weight 16384) drives code 4131 with field dateTimescr3list2_14.
                    bool isScr3_list2_4131 = ((plcRegisterValue >> 14) & 1) != 0;
                    if (isScr3_list2_4131)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 顶针等待位超时！", "SCR3", dateTimescr3list2_14));
                        if (dateTimescr3list2_14 == null)
                        {
                            alarmListForSecs.Add("4131");
                            dateTimescr3list2_14 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTimescr3list2_14 != null)
                        {
                            alarmListForSecsSecure.Add("4131");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 顶针等待位超时！", "SCR3", dateTimescr3list2_14);
                            dateTimescr3list2_14 = null;
                        }
                    }

                    // Bit 15 (weight 32768) drives code 4132 with field dateTimescr3list2_15.
                    bool isScr3_list2_4132 = ((plcRegisterValue >> 15) & 1) != 0;
                    if (isScr3_list2_4132)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR3报警", "[SCR3-WRN] 擦片下压检测错误", "SCR3", dateTimescr3list2_15));
                        if (dateTimescr3list2_15 == null)
                        {
                            alarmListForSecs.Add("4132");
                            dateTimescr3list2_15 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTimescr3list2_15 != null)
                        {
                            alarmListForSecsSecure.Add("4132");
                            CreatAlarmContent("SCR3报警", "[SCR3-WRN] 擦片下压检测错误", "SCR3", dateTimescr3list2_15);
                            dateTimescr3list2_15 = null;
                        }
                    }
                    // Ends the SCR3 second word.
                    break;
                //SCR4
                case "scr4list1":
                    // First word of SCR4: codes 4151 to 4166 (150 above SCR1), SCR4 labels. Fields
                    // are dateTime91 to dateTime102 for bits 0 to 11, then dateTime104 to
                    // dateTime107 for bits 12 to 15, passing over dateTime103, which SCR1's second
                    // word uses for its bit 14.
                    bool isScr4_4151 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isScr4_4151)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-ALM] 主轴电机报警", "SCR4", dateTime91));
                        if (dateTime91 == null)
                        {
                            alarmListForSecs.Add("4151");
                            dateTime91 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime91 != null)
                        {
                            alarmListForSecsSecure.Add("4151");
                            CreatAlarmContent("SCR4报警", "[SCR4-ALM] 主轴电机报警", "SCR4", dateTime91);
                            dateTime91 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4152 with field dateTime92.
                    bool isScr4_4152 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isScr4_4152)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-ALM] 顶针电机报警", "SCR4", dateTime92));
                        if (dateTime92 == null)
                        {
                            alarmListForSecs.Add("4152");
                            dateTime92 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime92 != null)
                        {
                            alarmListForSecsSecure.Add("4152");
                            CreatAlarmContent("SCR4报警", "[SCR4-ALM] 顶针电机报警", "SCR4", dateTime92);
                            dateTime92 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4153 with field dateTime93.
                    bool isScr4_4153 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isScr4_4153)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-ALM] 擦洗臂上下电机报警", "SCR4", dateTime93));
                        if (dateTime93 == null)
                        {
                            alarmListForSecs.Add("4153");
                            dateTime93 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime93 != null)
                        {
                            alarmListForSecsSecure.Add("4153");
                            CreatAlarmContent("SCR4报警", "[SCR4-ALM] 擦洗臂上下电机报警", "SCR4", dateTime93);
                            dateTime93 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4154 with field dateTime94.
                    bool isScr4_4154 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isScr4_4154)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-ALM] 擦洗臂左右电机报警", "SCR4", dateTime94));
                        if (dateTime94 == null)
                        {
                            alarmListForSecs.Add("4154");
                            dateTime94 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime94 != null)
                        {
                            alarmListForSecsSecure.Add("4154");
                            CreatAlarmContent("SCR4报警", "[SCR4-ALM] 擦洗臂左右电机报警", "SCR4", dateTime94);
                            dateTime94 = null;
                        }
                    }

                    // Bit 4 (weight 16) drives code 4155 with field dateTime95.
                    bool isScr4_4155 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isScr4_4155)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-ALM] 冲洗臂电机报警", "SCR4", dateTime95));
                        if (dateTime95 == null)
                        {
                            alarmListForSecs.Add("4155");
                            dateTime95 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime95 != null)
                        {
                            alarmListForSecsSecure.Add("4155");
                            CreatAlarmContent("SCR4报警", "[SCR4-ALM] 冲洗臂电机报警", "SCR4", dateTime95);
                            dateTime95 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4156 with field dateTime96.
                    bool isScr4_4156 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isScr4_4156)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-ALM] 翻转电机报警", "SCR4", dateTime96));
                        if (dateTime96 == null)
                        {
                            alarmListForSecs.Add("4156");
                            dateTime96 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime96 != null)
                        {
                            alarmListForSecsSecure.Add("4156");
                            CreatAlarmContent("SCR4报警", "[SCR4-ALM] 翻转电机报警", "SCR4", dateTime96);
                            dateTime96 = null;
                        }
                    }

                    // Bit 6 (weight 64) drives code 4157 with field dateTime97.
                    bool isScr4_4157 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isScr4_4157)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-ALM] 主轴转速异常ALM", "SCR4", dateTime97));
                        if (dateTime97 == null)
                        {
                            alarmListForSecs.Add("4157");
                            dateTime97 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime97 != null)
                        {
                            alarmListForSecsSecure.Add("4157");
                            CreatAlarmContent("SCR4报警", "[SCR4-ALM] 主轴转速异常ALM", "SCR4", dateTime97);
                            dateTime97 = null;
                        }
                    }

                    // Bit 7 (weight 128) drives code 4158 with field dateTime98.
                    bool isScr4_4158 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isScr4_4158)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 主轴转速异常WRN", "SCR4", dateTime98));
                        if (dateTime98 == null)
                        {
                            alarmListForSecs.Add("4158");
                            dateTime98 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime98 != null)
                        {
                            alarmListForSecsSecure.Add("4158");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 主轴转速异常WRN", "SCR4", dateTime98);
                            dateTime98 = null;
                        }
                    }

                    // Bit 8 (weight 256) drives code 4159 with field dateTime99.
                    bool isScr4_4159 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isScr4_4159)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 主轴回原超时", "SCR4", dateTime99));
                        if (dateTime99 == null)
                        {
                            alarmListForSecs.Add("4159");
                            dateTime99 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime99 != null)
                        {
                            alarmListForSecsSecure.Add("4159");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 主轴回原超时", "SCR4", dateTime99);
                            dateTime99 = null;
                        }
                    }

                    // Bit 9 (weight 512) drives code 4160 with field dateTime100.
                    bool isScr4_4160 = ((plcRegisterValue >> 9) & 1) != 0;
                    if (isScr4_4160)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 顶针回原超时", "SCR4", dateTime100));
                        if (dateTime100 == null)
                        {
                            alarmListForSecs.Add("4160");
                            dateTime100 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime100 != null)
                        {
                            alarmListForSecsSecure.Add("4160");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 顶针回原超时", "SCR4", dateTime100);
                            dateTime100 = null;
                        }
                    }

                    // Bit 10 (weight 1024) drives code 4161 with field dateTime101.
                    bool isScr4_4161 = ((plcRegisterValue >> 10) & 1) != 0;
                    if (isScr4_4161)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 擦洗臂上下回原超时", "SCR4", dateTime101));
                        if (dateTime101 == null)
                        {
                            alarmListForSecs.Add("4161");
                            dateTime101 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime101 != null)
                        {
                            alarmListForSecsSecure.Add("4161");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 擦洗臂上下回原超时", "SCR4", dateTime101);
                            dateTime101 = null;
                        }
                    }

                    // Bit 11 (weight 2048) drives code 4162 with field dateTime102.
                    bool isScr4_4162 = ((plcRegisterValue >> 11) & 1) != 0;
                    if (isScr4_4162)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 擦洗臂左右回原超时", "SCR4", dateTime102));
                        if (dateTime102 == null)
                        {
                            alarmListForSecs.Add("4162");
                            dateTime102 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime102 != null)
                        {
                            alarmListForSecsSecure.Add("4162");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 擦洗臂左右回原超时", "SCR4", dateTime102);
                            dateTime102 = null;
                        }
                    }

                    // Bit 12 (weight 4096) drives code 4163 with field dateTime104, the first
                    // place where the field number jumps past 103.
                    bool isScr4_4163 = ((plcRegisterValue >> 12) & 1) != 0;
                    if (isScr4_4163)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 冲洗臂回原超时", "SCR4", dateTime104));
                        if (dateTime104 == null)
                        {
                            alarmListForSecs.Add("4163");
                            dateTime104 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime104 != null)
                        {
                            alarmListForSecsSecure.Add("4163");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 冲洗臂回原超时", "SCR4", dateTime104);
                            dateTime104 = null;
                        }
                    }

                    // Bit 13 (weight 8192) drives code 4164 with field dateTime105.
                    bool isScr4_4164 = ((plcRegisterValue >> 13) & 1) != 0;
                    if (isScr4_4164)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转回原超时", "SCR4", dateTime105));
                        if (dateTime105 == null)
                        {
                            alarmListForSecs.Add("4164");
                            dateTime105 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime105 != null)
                        {
                            alarmListForSecsSecure.Add("4164");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转回原超时", "SCR4", dateTime105);
                            dateTime105 = null;
                        }
                    }

                    // Bit 14 (weight 16384) drives code 4165 with field dateTime106.
                    bool isScr4_4165 = ((plcRegisterValue >> 14) & 1) != 0;
                    if (isScr4_4165)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转翻出超时", "SCR4", dateTime106));
                        if (dateTime106 == null)
                        {
                            alarmListForSecs.Add("4165");
                            dateTime106 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime106 != null)
                        {
                            alarmListForSecsSecure.Add("4165");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转翻出超时", "SCR4", dateTime106);
                            dateTime106 = null;
                        }
                    }

                    // Bit 15 (weight 32768) drives code 4166 with field dateTime107.
                    bool isScr4_4166 = ((plcRegisterValue >> 15) & 1) != 0;
                    if (isScr4_4166)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 吸片真空异常", "SCR4", dateTime107));
                        if (dateTime107 == null)
                        {
                            alarmListForSecs.Add("4166");
                            dateTime107 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime107 != null)
                        {
                            alarmListForSecsSecure.Add("4166");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 吸片真空异常", "SCR4", dateTime107);
                            dateTime107 = null;
                        }
                    }
                    // Ends the SCR4 first word.
                    break;
            // Second word of SCR4: codes 4167 to 4182. Fields dateTime108 to dateTime121 serve
            // bits 0 to 13, and bits 14 and 15 use dateTimescr4list2_14 and dateTimescr4list2_15.
            case "scr4list2":
                    // Bit 0 drives code 4167 with field dateTime108.
                    bool isScr4_list2_4167 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isScr4_list2_4167)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转升降上升超时", "SCR4", dateTime108));
                        if (dateTime108 == null)
                        {
                            alarmListForSecs.Add("4167");
                            dateTime108 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime108 != null)
                        {
                            alarmListForSecsSecure.Add("4167");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转升降上升超时", "SCR4", dateTime108);
                            dateTime108 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4168 with field dateTime109.
                    bool isScr4_list2_4168 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isScr4_list2_4168)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转升降下降超时", "SCR4", dateTime109));
                        if (dateTime109 == null)
                        {
                            alarmListForSecs.Add("4168");
                            dateTime109 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime109 != null)
                        {
                            alarmListForSecsSecure.Add("4168");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转升降下降超时", "SCR4", dateTime109);
                            dateTime109 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4169 with field dateTime110.
                    bool isScr4_list2_4169 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isScr4_list2_4169)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转升降原位传感器异常", "SCR4", dateTime110));
                        if (dateTime110 == null)
                        {
                            alarmListForSecs.Add("4169");
                            dateTime110 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime110 != null)
                        {
                            alarmListForSecsSecure.Add("4169");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转升降原位传感器异常", "SCR4", dateTime110);
                            dateTime110 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4170 with field dateTime111.
                    bool isScr4_list2_4170 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isScr4_list2_4170)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转升降工作位传感器异常", "SCR4", dateTime111));
                        if (dateTime111 == null)
                        {
                            alarmListForSecs.Add("4170");
                            dateTime111 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime111 != null)
                        {
                            alarmListForSecsSecure.Add("4170");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转升降工作位传感器异常", "SCR4", dateTime111);
                            dateTime111 = null;
                        }
                    }

                    // Bit 4 (weight 16) drives code 4171 with field dateTime112.
                    bool isScr4_list2_4171 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isScr4_list2_4171)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转定中打开超时", "SCR4", dateTime112));
                        if (dateTime112 == null)
                        {
                            alarmListForSecs.Add("4171");
                            dateTime112 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime112 != null)
                        {
                            alarmListForSecsSecure.Add("4171");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转定中打开超时", "SCR4", dateTime112);
                            dateTime112 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4172 with field dateTime113.
                    bool isScr4_list2_4172 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isScr4_list2_4172)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转定中闭合超时", "SCR4", dateTime113));
                        if (dateTime113 == null)
                        {
                            alarmListForSecs.Add("4172");
                            dateTime113 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime113 != null)
                        {
                            alarmListForSecsSecure.Add("4172");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转定中闭合超时", "SCR4", dateTime113);
                            dateTime113 = null;
                        }
                    }

                    // Bit 6 (weight 64) drives code 4173 with field dateTime114.
                    bool isScr4_list2_4173 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isScr4_list2_4173)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转定中原位传感器异常", "SCR4", dateTime114));
                        if (dateTime114 == null)
                        {
                            alarmListForSecs.Add("4173");
                            dateTime114 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime114 != null)
                        {
                            alarmListForSecsSecure.Add("4173");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转定中原位传感器异常", "SCR4", dateTime114);
                            dateTime114 = null;
                        }
                    }

                    // Bit 7 (weight 128) drives code 4174 with field dateTime115.
                    bool isScr4_list2_4174 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isScr4_list2_4174)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 翻转定中工作位传感器异常", "SCR4", dateTime115));
                        if (dateTime115 == null)
                        {
                            alarmListForSecs.Add("4174");
                            dateTime115 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime115 != null)
                        {
                            alarmListForSecsSecure.Add("4174");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 翻转定中工作位传感器异常", "SCR4", dateTime115);
                            dateTime115 = null;
                        }
                    }

                    // Bit 8 (weight 256) drives code 4175 with field dateTime116.
                    bool isScr4_list2_4175 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isScr4_list2_4175)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 液盘下降超时", "SCR4", dateTime116));
                        if (dateTime116 == null)
                        {
                            alarmListForSecs.Add("4175");
                            dateTime116 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime116 != null)
                        {
                            alarmListForSecsSecure.Add("4175");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 液盘下降超时", "SCR4", dateTime116);
                            dateTime116 = null;
                        }
                    }

                    // Bit 9 (weight 512) drives code 4176 with field dateTime117.
                    bool isScr4_list2_4176 = ((plcRegisterValue >> 9) & 1) != 0;
                    if (isScr4_list2_4176)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 液盘上升超时", "SCR4", dateTime117));
                        if (dateTime117 == null)
                        {
                            alarmListForSecs.Add("4176");
                            dateTime117 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime117 != null)
                        {
                            alarmListForSecsSecure.Add("4176");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 液盘上升超时", "SCR4", dateTime117);
                            dateTime117 = null;
                        }
                    }

                    // Bit 10 (weight 1024) drives code 4177 with field dateTime118.
                    bool isScr4_list2_4177 = ((plcRegisterValue >> 10) & 1) != 0;
                    if (isScr4_list2_4177)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 液盘低位传感器异常", "SCR4", dateTime118));
                        if (dateTime118 == null)
                        {
                            alarmListForSecs.Add("4177");
                            dateTime118 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime118 != null)
                        {
                            alarmListForSecsSecure.Add("4177");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 液盘低位传感器异常", "SCR4", dateTime118);
                            dateTime118 = null;
                        }
                    }

                    // Bit 11 (weight 2048) drives code 4178 with field dateTime119.
                    bool isScr4_list2_4178 = ((plcRegisterValue >> 11) & 1) != 0;
                    if (isScr4_list2_4178)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 液盘高位传感器异常", "SCR4", dateTime119));
                        if (dateTime119 == null)
                        {
                            alarmListForSecs.Add("4178");
                            dateTime119 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime119 != null)
                        {
                            alarmListForSecsSecure.Add("4178");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 液盘高位传感器异常", "SCR4", dateTime119);
                            dateTime119 = null;
                        }
                    }

                    // Bit 12 (weight 4096) drives code 4179 with field dateTime120 and writes the
                    // brush-head prompt on its rising edge.
                    bool isScr4_list2_4179 = ((plcRegisterValue >> 12) & 1) != 0;
                    if (isScr4_list2_4179)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 刷头更换提示！", "SCR4", dateTime120));
                        if (dateTime120 == null)
                        {
                            // SCR4 writes 3021, the last of the four prompt values; like the
                            // others, it is set before the SECS code is appended and is not
                            // cleared when the bit drops.
                            brushHeadChangePrompt = "3021";
                            alarmListForSecs.Add("4179");
                            dateTime120 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime120 != null)
                        {
                            alarmListForSecsSecure.Add("4179");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 刷头更换提示！", "SCR4", dateTime120);
                            dateTime120 = null;
                        }
                    }

                    // Bit 13 (weight 8192) drives code 4180 with field dateTime121.
                    bool isScr4_list2_4180 = ((plcRegisterValue >> 13) & 1) != 0;
                    if (isScr4_list2_4180)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 门打开中！", "SCR4", dateTime121));
                        if (dateTime121 == null)
                        {
                            alarmListForSecs.Add("4180");
                            dateTime121 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime121 != null)
                        {
                            alarmListForSecsSecure.Add("4180");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 门打开中！", "SCR4", dateTime121);
                            dateTime121 = null;
                        }
                    }

                    // Bit 14 (weight 16384) drives code 4181 with field dateTimescr4list2_14.
                    bool isScr4_list2_4181 = ((plcRegisterValue >> 14) & 1) != 0;
                    if (isScr4_list2_4181)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 顶针等待位超时！", "SCR4", dateTimescr4list2_14));
                        if (dateTimescr4list2_14 == null)
                        {
                            alarmListForSecs.Add("4181");
                            dateTimescr4list2_14 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTimescr4list2_14 != null)
                        {
                            alarmListForSecsSecure.Add("4181");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 顶针等待位超时！", "SCR4", dateTimescr4list2_14);
                            dateTimescr4list2_14 = null;
                        }
                    }

                    // Bit 15 (weight 32768) drives code 4182 with field dateTimescr4list2_15; this
                    // is the last station block.
                    bool isScr4_list2_4182 = ((plcRegisterValue >> 15) & 1) != 0;
                    if (isScr4_list2_4182)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("SCR4报警", "[SCR4-WRN] 擦片下压检测错误", "SCR4", dateTimescr4list2_15));
                        if (dateTimescr4list2_15 == null)
                        {
                            alarmListForSecs.Add("4182");
                            dateTimescr4list2_15 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTimescr4list2_15 != null)
                        {
                            alarmListForSecsSecure.Add("4182");
                            CreatAlarmContent("SCR4报警", "[SCR4-WRN] 擦片下压检测错误", "SCR4", dateTimescr4list2_15);
                            dateTimescr4list2_15 = null;
                        }
                    }
                    // Ends the SCR4 second word.
                    break;
                // CS
                case "cs1":
                    // Group cs1 reads only bits 0 to 3 (codes 4209 to 4212, fields dateTime122 to
                    // dateTime125); bits 4 to 15 of the word are never tested. Example: v = 0x0011
                    // raises only 4209, since bit 4 has no block here.
                    bool isCs1_4209 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isCs1_4209)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CS1报警", "[CS1-WRN] 花篮异常", "CS1", dateTime122));
                        if (dateTime122 == null)
                        {
                            alarmListForSecs.Add("4209");
                            dateTime122 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime122 != null)
                        {
                            alarmListForSecsSecure.Add("4209");
                            CreatAlarmContent("CS1报警", "[CS1-WRN] 花篮异常", "CS1", dateTime122);
                            dateTime122 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4210 with field dateTime123.
                    bool isCs1_4210 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isCs1_4210)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CS1报警", "[CS1-WRN] 晶圆片异常", "CS1", dateTime123));
                        if (dateTime123 == null)
                        {
                            alarmListForSecs.Add("4210");
                            dateTime123 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime123 != null)
                        {
                            alarmListForSecsSecure.Add("4210");
                            CreatAlarmContent("CS1报警", "[CS1-WRN] 晶圆片异常", "CS1", dateTime123);
                            dateTime123 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4211 with field dateTime124.
                    bool isCs1_4211 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isCs1_4211)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CS1报警", "[CS1-WRN] 扫片异常", "CS1", dateTime124));
                        if (dateTime124 == null)
                        {
                            alarmListForSecs.Add("4211");
                            dateTime124 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime124 != null)
                        {
                            alarmListForSecsSecure.Add("4211");
                            CreatAlarmContent("CS1报警", "[CS1-WRN] 扫片异常", "CS1", dateTime124);
                            dateTime124 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4212 with field dateTime125, the highest bit
                    // this group looks at; v = 0x000F sets all four CS1 alarms.
                    bool isCs1_4212 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isCs1_4212)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CS1报警", "[CS1-WRN] 门打开中!", "CS1", dateTime125));
                        if (dateTime125 == null)
                        {
                            alarmListForSecs.Add("4212");
                            dateTime125 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime125 != null)
                        {
                            alarmListForSecsSecure.Add("4212");
                            CreatAlarmContent("CS1报警", "[CS1-WRN] 门打开中!", "CS1", dateTime125);
                            dateTime125 = null;
                        }
                    }
                    // Ends the cs1 group.
                    break;
                // Group cs2 mirrors cs1 on its own word: bits 0 to 3 map to codes 4213 to 4216
                // with fields dateTime126 to dateTime129, and the upper twelve bits are ignored.
                case "cs2":
                    // Bit 0 drives code 4213 with field dateTime126; because the fields differ
                    // from cs1's, an alarm open on one CS group is not closed by a clear bit on
                    // the other.
                    bool isCs2_4213 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isCs2_4213)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CS2报警", "[CS2-WRN] 花篮异常", "CS2", dateTime126));
                        if (dateTime126 == null)
                        {
                            alarmListForSecs.Add("4213");
                            dateTime126 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime126 != null)
                        {
                            alarmListForSecsSecure.Add("4213");
                            CreatAlarmContent("CS2报警", "[CS2-WRN] 花篮异常", "CS2", dateTime126);
                            dateTime126 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4214 with field dateTime127.
                    bool isCs2_4214 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isCs2_4214)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CS2报警", "[CS2-WRN] 晶圆片异常", "CS2", dateTime127));
                        if (dateTime127 == null)
                        {
                            alarmListForSecs.Add("4214");
                            dateTime127 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime127 != null)
                        {
                            alarmListForSecsSecure.Add("4214");
                            CreatAlarmContent("CS2报警", "[CS2-WRN] 晶圆片异常", "CS2", dateTime127);
                            dateTime127 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4215 with field dateTime128.
                    bool isCs2_4215 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isCs2_4215)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CS2报警", "[CS2-WRN] 扫片异常", "CS2", dateTime128));
                        if (dateTime128 == null)
                        {
                            alarmListForSecs.Add("4215");
                            dateTime128 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime128 != null)
                        {
                            alarmListForSecsSecure.Add("4215");
                            CreatAlarmContent("CS2报警", "[CS2-WRN] 扫片异常", "CS2", dateTime128);
                            dateTime128 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4216 with field dateTime129.
                    bool isCs2_4216 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isCs2_4216)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CS2报警", "[CS2-WRN] 门打开中!", "CS2", dateTime129));
                        if (dateTime129 == null)
                        {
                            alarmListForSecs.Add("4216");
                            dateTime129 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime129 != null)
                        {
                            alarmListForSecsSecure.Add("4216");
                            CreatAlarmContent("CS2报警", "[CS2-WRN] 门打开中!", "CS2", dateTime129);
                            dateTime129 = null;
                        }
                    }
                    // Ends the cs2 group.
                    break;
                // CA
                case "ca":
                    // Group ca reads bits 0 to 8 (codes 4200 to 4208, fields dateTime130 to
                    // dateTime138); bits 9 to 15 are ignored. Its codes sit just below cs1's 4209,
                    // so the numbering follows the code table, not the order of cases in this
                    // switch.
                    bool isCa_4200 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isCa_4200)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 定中打开超时", "CA", dateTime130));
                        if (dateTime130 == null)
                        {
                            alarmListForSecs.Add("4200");
                            dateTime130 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime130 != null)
                        {
                            alarmListForSecsSecure.Add("4200");
                            CreatAlarmContent("CA报警", "[CA-WRN] 定中打开超时", "CA", dateTime130);
                            dateTime130 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4201 with field dateTime131.
                    bool isCa_4201 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isCa_4201)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 定中闭合超时", "CA", dateTime131));
                        if (dateTime131 == null)
                        {
                            alarmListForSecs.Add("4201");
                            dateTime131 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime131 != null)
                        {
                            alarmListForSecsSecure.Add("4201");
                            CreatAlarmContent("CA报警", "[CA-WRN] 定中闭合超时", "CA", dateTime131);
                            dateTime131 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4202 with field dateTime132.
                    bool isCa_4202 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isCa_4202)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 定中原位传感器异常", "CA", dateTime132));
                        if (dateTime132 == null)
                        {
                            alarmListForSecs.Add("4202");
                            dateTime132 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime132 != null)
                        {
                            alarmListForSecsSecure.Add("4202");
                            CreatAlarmContent("CA报警", "[CA-WRN] 定中原位传感器异常", "CA", dateTime132);
                            dateTime132 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4203 with field dateTime133.
                    bool isCa_4203 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isCa_4203)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 定中工作位传感器异常", "CA", dateTime133));
                        if (dateTime133 == null)
                        {
                            alarmListForSecs.Add("4203");
                            dateTime133 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime133 != null)
                        {
                            alarmListForSecsSecure.Add("4203");
                            CreatAlarmContent("CA报警", "[CA-WRN] 定中工作位传感器异常", "CA", dateTime133);
                            dateTime133 = null;
                        }
                    }

                    // Bit 4 (weight 16) drives code 4204 with field dateTime134.
                    bool isCa_4204 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isCa_4204)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 承片台下降超时", "CA", dateTime134));
                        if (dateTime134 == null)
                        {
                            alarmListForSecs.Add("4204");
                            dateTime134 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime134 != null)
                        {
                            alarmListForSecsSecure.Add("4204");
                            CreatAlarmContent("CA报警", "[CA-WRN] 承片台下降超时", "CA", dateTime134);
                            dateTime134 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4205 with field dateTime135.
                    bool isCa_4205 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isCa_4205)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 承片台上升超时", "CA", dateTime135));
                        if (dateTime135 == null)
                        {
                            alarmListForSecs.Add("4205");
                            dateTime135 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime135 != null)
                        {
                            alarmListForSecsSecure.Add("4205");
                            CreatAlarmContent("CA报警", "[CA-WRN] 承片台上升超时", "CA", dateTime135);
                            dateTime135 = null;
                        }
                    }

                    // Bit 6 (weight 64) drives code 4206 with field dateTime136.
                    bool isCa_4206 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isCa_4206)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 承片台低位传感器异常", "CA", dateTime136));
                        if (dateTime136 == null)
                        {
                            alarmListForSecs.Add("4206");
                            dateTime136 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime136 != null)
                        {
                            alarmListForSecsSecure.Add("4206");
                            CreatAlarmContent("CA报警", "[CA-WRN] 承片台低位传感器异常", "CA", dateTime136);
                            dateTime136 = null;
                        }
                    }

                    // Bit 7 (weight 128) drives code 4207 with field dateTime137.
                    bool isCa_4207 = ((plcRegisterValue >> 7) & 1) != 0;
                    if (isCa_4207)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 承片台高位传感器异常", "CA", dateTime137));
                        if (dateTime137 == null)
                        {
                            alarmListForSecs.Add("4207");
                            dateTime137 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime137 != null)
                        {
                            alarmListForSecsSecure.Add("4207");
                            CreatAlarmContent("CA报警", "[CA-WRN] 承片台高位传感器异常", "CA", dateTime137);
                            dateTime137 = null;
                        }
                    }

                    // Bit 8 (weight 256, 0x0100) drives code 4208 with field dateTime138, the only
                    // CA bit in the high byte. Example: v = 0x01FF sets all nine CA alarms, and v
                    // = 0x0200 sets none.
                    bool isCa_4208 = ((plcRegisterValue >> 8) & 1) != 0;
                    if (isCa_4208)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("CA报警", "[CA-WRN] 吸片真空异常", "CA", dateTime138));
                        if (dateTime138 == null)
                        {
                            alarmListForSecs.Add("4208");
                            dateTime138 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime138 != null)
                        {
                            alarmListForSecsSecure.Add("4208");
                            CreatAlarmContent("CA报警", "[CA-WRN] 吸片真空异常", "CA", dateTime138);
                            dateTime138 = null;
                        }
                    }
                    // Ends the ca group.
                    break;
                //robot
                case "robot":
                    // Group robot reads bits 0 to 5 (codes 4217 to 4222, fields dateTime139 to
                    // dateTime144), with the group label Robot报警 and the device label Robot; bits
                    // 6 to 15 are ignored.
                    bool isRobot_4217 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isRobot_4217)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("Robot报警", "[RBT-ALM] Robot报警", "Robot", dateTime139));
                        if (dateTime139 == null)
                        {
                            alarmListForSecs.Add("4217");
                            dateTime139 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime139 != null)
                        {
                            alarmListForSecsSecure.Add("4217");
                            CreatAlarmContent("Robot报警", "[RBT-ALM] Robot报警", "Robot", dateTime139);
                            dateTime139 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4218 with field dateTime140; bits 0 and 1 carry
                    // the ALM tag and bits 2 to 5 carry WRN.
                    bool isRobot_4218 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isRobot_4218)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("Robot报警", "[RBT-ALM] Robot掉线", "Robot", dateTime140));
                        if (dateTime140 == null)
                        {
                            alarmListForSecs.Add("4218");
                            dateTime140 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime140 != null)
                        {
                            alarmListForSecsSecure.Add("4218");
                            CreatAlarmContent("Robot报警", "[RBT-ALM] Robot掉线", "Robot", dateTime140);
                            dateTime140 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4219 with field dateTime141.
                    bool isRobot_4219 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isRobot_4219)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("Robot报警", "[RBT-WRN] 上指真空异常", "Robot", dateTime141));
                        if (dateTime141 == null)
                        {
                            alarmListForSecs.Add("4219");
                            dateTime141 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime141 != null)
                        {
                            alarmListForSecsSecure.Add("4219");
                            CreatAlarmContent("Robot报警", "[RBT-WRN] 上指真空异常", "Robot", dateTime141);
                            dateTime141 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4220 with field dateTime142.
                    bool isRobot_4220 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isRobot_4220)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("Robot报警", "[RBT-WRN] 下指真空异常", "Robot", dateTime142));
                        if (dateTime142 == null)
                        {
                            alarmListForSecs.Add("4220");
                            dateTime142 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime142 != null)
                        {
                            alarmListForSecsSecure.Add("4220");
                            CreatAlarmContent("Robot报警", "[RBT-WRN] 下指真空异常", "Robot", dateTime142);
                            dateTime142 = null;
                        }
                    }

                    // Bit 4 (weight 16) drives code 4221 with field dateTime143.
                    bool isRobot_4221 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isRobot_4221)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("Robot报警", "[RBT-WRN] Robot回原超时", "Robot", dateTime143));
                        if (dateTime143 == null)
                        {
                            alarmListForSecs.Add("4221");
                            dateTime143 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime143 != null)
                        {
                            alarmListForSecsSecure.Add("4221");
                            CreatAlarmContent("Robot报警", "[RBT-WRN] Robot回原超时", "Robot", dateTime143);
                            dateTime143 = null;
                        }
                    }

                    // Bit 5 (weight 32) drives code 4222 with field dateTime144. Example: v =
                    // 0x0021 raises 4217 and 4222.
                    bool isRobot_4222 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isRobot_4222)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("Robot报警", "[RBT-WRN] Robot到位超时", "Robot", dateTime144));
                        if (dateTime144 == null)
                        {
                            alarmListForSecs.Add("4222");
                            dateTime144 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime144 != null)
                        {
                            alarmListForSecsSecure.Add("4222");
                            CreatAlarmContent("Robot报警", "[RBT-WRN] Robot到位超时", "Robot", dateTime144);
                            dateTime144 = null;
                        }
                    }
                    // Ends the robot group.
                    break;
                //system
                case "system":
                    // Group system reads bits 0 to 6 with fields dateTime145 to dateTime151 and
                    // the device label 系统设备. The codes are not in bit order: bits 0 to 6 give
                    // 4223, 4224, 4226, 4227, 4228, 4225, 4229, and each variable name carries its
                    // code rather than its bit.
                    bool isSystem_4223 = ((plcRegisterValue >> 0) & 1) != 0;
                    if (isSystem_4223)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("系统报警", "[SYS-ALM] ECAT从站断线", "系统设备", dateTime145));
                        if (dateTime145 == null)
                        {
                            alarmListForSecs.Add("4223");
                            dateTime145 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime145 != null)
                        {
                            alarmListForSecsSecure.Add("4223");
                            CreatAlarmContent("系统报警", "[SYS-ALM] ECAT从站断线", "系统设备", dateTime145);
                            dateTime145 = null;
                        }
                    }

                    // Bit 1 (weight 2) drives code 4224 with field dateTime146.
                    bool isSystem_4224 = ((plcRegisterValue >> 1) & 1) != 0;
                    if (isSystem_4224)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("系统报警", "[SYS-ALM] 机台左侧漏液报警", "系统设备", dateTime146));
                        if (dateTime146 == null)
                        {
                            alarmListForSecs.Add("4224");
                            dateTime146 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime146 != null)
                        {
                            alarmListForSecsSecure.Add("4224");
                            CreatAlarmContent("系统报警", "[SYS-ALM] 机台左侧漏液报警", "系统设备", dateTime146);
                            dateTime146 = null;
                        }
                    }

                    // Bit 2 (weight 4) drives code 4226, not 4225; code 4225 is assigned to bit 5
                    // further down. Field dateTime147.
                    bool isSystem_4226 = ((plcRegisterValue >> 2) & 1) != 0;
                    if (isSystem_4226)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("系统报警", "[SYS-WRN] 总进气压异常", "系统设备", dateTime147));
                        if (dateTime147 == null)
                        {
                            alarmListForSecs.Add("4226");
                            dateTime147 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime147 != null)
                        {
                            alarmListForSecsSecure.Add("4226");
                            CreatAlarmContent("系统报警", "[SYS-WRN] 总进气压异常", "系统设备", dateTime147);
                            dateTime147 = null;
                        }
                    }

                    // Bit 3 (weight 8) drives code 4227 with field dateTime148.
                    bool isSystem_4227 = ((plcRegisterValue >> 3) & 1) != 0;
                    if (isSystem_4227)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("系统报警", "[SYS-WRN] 总N2进气异常", "系统设备", dateTime148));
                        if (dateTime148 == null)
                        {
                            alarmListForSecs.Add("4227");
                            dateTime148 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime148 != null)
                        {
                            alarmListForSecsSecure.Add("4227");
                            CreatAlarmContent("系统报警", "[SYS-WRN] 总N2进气异常", "系统设备", dateTime148);
                            dateTime148 = null;
                        }
                    }

                    // Bit 4 (weight 16) drives code 4228 with field dateTime149.
                    bool isSystem_4228 = ((plcRegisterValue >> 4) & 1) != 0;
                    if (isSystem_4228)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("系统报警", "[SYS-WRN] 机台排风低报警", "系统设备", dateTime149));
                        if (dateTime149 == null)
                        {
                            alarmListForSecs.Add("4228");
                            dateTime149 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime149 != null)
                        {
                            alarmListForSecsSecure.Add("4228");
                            CreatAlarmContent("系统报警", "[SYS-WRN] 机台排风低报警", "系统设备", dateTime149);
                            dateTime149 = null;
                        }
                    }

                    // Bit 5 (weight 32, 0x0020) drives code 4225 with field dateTime150. Example:
                    // v = 0x0020 therefore puts 4225 into alarmListForSecs, while v = 0x0004 puts
                    // 4226 there.
                    bool isSystem_4225 = ((plcRegisterValue >> 5) & 1) != 0;
                    if (isSystem_4225)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("系统报警", "[SYS-WRN] 机台右侧漏液报警", "系统设备", dateTime150));
                        if (dateTime150 == null)
                        {
                            alarmListForSecs.Add("4225");
                            dateTime150 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime150 != null)
                        {
                            alarmListForSecsSecure.Add("4225");
                            CreatAlarmContent("系统报警", "[SYS-WRN] 机台右侧漏液报警", "系统设备", dateTime150);
                            dateTime150 = null;
                        }
                    }

                    // Bit 6 (weight 64, 0x0040) drives code 4229 with field dateTime151, the
                    // highest system bit tested; v = 0x007F sets all seven system alarms.
                    bool isSystem_4229 = ((plcRegisterValue >> 6) & 1) != 0;
                    if (isSystem_4229)
                    {
                        alarmList.Add(CreatAlarmContentNoSave("系统报警", "[SYS-ALM] 急停按下中！", "系统设备", dateTime151));
                        if (dateTime151 == null)
                        {
                            alarmListForSecs.Add("4229");
                            dateTime151 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        }
                    }
                    else
                    {
                        if (dateTime151 != null)
                        {
                            alarmListForSecsSecure.Add("4229");
                            CreatAlarmContent("系统报警", "[SYS-ALM] 急停按下中！", "系统设备", dateTime151);
                            dateTime151 = null;
                        }
                    }
                    // Ends the system group, the last case; any other alarmType skips the whole
                    // switch.
                    break;
            }
            // The list holds entries only for bits set in this word under the selected group, in
            // bit order from 0 upward. The SECS lists and the timestamp fields changed as side
            // effects are the only record of edges, so a caller that needs opened or closed alarms
            // reads those rather than this result.
            return alarmList;
        }
    }


}
