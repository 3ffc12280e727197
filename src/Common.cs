using Module.Plc.ModbusTcp.Model;
using System;
using System.Collections.Generic;

namespace Module.Plc.ModbusTcp.Tool
{
    /// <summary>
    /// Process-wide shared state: every member that holds data is static, so the instance methods
    /// below also write state that every caller sees. Nothing here locks, so values written from
    /// several threads are last-write-wins.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 皮带初始化标志
        /// </summary>
        public static bool allInitialize { get; set; }

        /// <summary>
        /// 上料机械臂参数
        /// </summary>
        public static bool brtInitialize { get; set; }

        /// <summary>
        /// CA参数
        /// </summary>
        public static bool caInitialize { get; set; }

        /// <summary>
        /// 工位1机械手参数
        /// </summary>
        public static bool scr1Initialize { get; set; }

        /// <summary>
        /// 工位2机械手参数
        /// </summary>
        public static bool scr2Initialize { get; set; }

        /// <summary>
        /// 工位3机械手参数
        /// </summary>
        public static bool scr3Initialize { get; set; }

        /// <summary>
        /// 工位4机械手参数
        /// </summary>
        public static bool scr4Initialize { get; set; }

        /// <summary>
        /// 开始参数
        /// </summary>
        public static bool opening = false;

        /// <summary>
        /// 报警参数
        /// </summary>
        public static bool arm = false;

        /// <summary>
        /// One recipe object, created at type load and shared by all users of this class.
        /// </summary>
        public static RecipeContent recipeContent1 = new RecipeContent();

        /// <summary>
        /// 设备通讯ip地址
        /// </summary>
        public static string ip = "192.168.1.5";
        /// <summary>
        /// 界面参数
        /// </summary>
        public  void GetUnitPageState(int str)
        {
            // This writes the static page state, so the value changes for every instance, not only
            // this one. The value starts at 1 until the first call.
            unitPageState = str;
        }
        /// <summary>
        /// 设备基础资料V2
        /// </summary>
        public static string fristFunctionButtons = "操作";

        /// <summary>
        /// 设备基础资料V1
        /// </summary>
        public static string twoFunctionButtons = "主页";

        /// <summary>
        /// This replaces the shared first-level button text, which starts as "操作".
        /// </summary>
        public void GetNowFristPage(string str)
        {
            // The value is stored as given, with no check for null or empty.
            fristFunctionButtons = str;
        }
        /// <summary>
        /// 即将切换的V1界面
        /// </summary>
        /// <param name="str"></param>

        public void GetNowTwoPage(string str)
        {
            // This replaces the shared second-level button text, which starts as "主页". The value
            // is stored as given.
            twoFunctionButtons = str;
        }

        /// <summary>
        /// 料槽配方选择是否成功
        /// </summary>
        public static bool CS1Combox = false;

        /// <summary>
        /// 料槽配方选择是否成功
        /// </summary>
        public static bool CS2Combox = false;

        /// <summary>
        /// 料槽定位配方下发
        /// </summary>
        public static bool CS1RecipeLoad = false;

        /// <summary>
        /// 料槽定位配方下发
        /// </summary>
        public static bool CS2RecipeLoad = false;

        /// <summary>
        /// 料槽定位配方下发返回
        /// </summary>
        public static bool CS1RecipeLoadFinish = false;

        /// <summary>
        /// 料槽定位配方下发返回
        /// </summary>
        public static bool CS2RecipeLoadFinish = false;

        /// <summary>
        /// 工位1机械手参数
        /// </summary>
        public static CommonClass commonClass_scr1_mainShaft = new CommonClass();
        /// <summary>
        /// 工位1顶针旋转定位气缸
        /// </summary>
        public static CommonClass commonClass_scr1_thimble = new CommonClass();
        /// <summary>
        /// 工位1喷头升降气缸
        /// </summary>
        public static CommonClass commonClass_scr1_scrubUpDown = new CommonClass();
        /// <summary>
        /// 工位1喷头左右移动伺服
        /// </summary>
        public static CommonClass commonClass_scr1_scrubLeftRight = new CommonClass();
        /// <summary>
        /// 工位1吹扫气缸
        /// </summary>
        public static CommonClass commonClass_scr1_flush = new CommonClass();
        /// <summary>
        /// 工位1阀控制
        /// </summary>
        public static ValveControl commonClass_scr1_valve = new ValveControl();
        /// <summary>
        /// 工位1操作人工接口
        /// </summary>
        public static StationOperation commonClass_scr1_movement = new StationOperation();



        /// <summary>
        /// 工位2机械手参数
        /// </summary>
        public static CommonClass commonClass_scr2_mainShaft = new CommonClass();
        /// <summary>
        /// 工位2顶针旋转定位气缸
        /// </summary>
        public static CommonClass commonClass_scr2_thimble = new CommonClass();
        /// <summary>
        /// 工位2喷头升降气缸
        /// </summary>
        public static CommonClass commonClass_scr2_scrubUpDown = new CommonClass();
        /// <summary>
        /// 工位2喷头左右移动伺服
        /// </summary>
        public static CommonClass commonClass_scr2_scrubLeftRight = new CommonClass();
        /// <summary>
        /// 工位2吹扫气缸
        /// </summary>
        public static CommonClass commonClass_scr2_flush = new CommonClass();
        /// <summary>
        /// 工位2阀控制
        /// </summary>
        public static ValveControl commonClass_scr2_valve = new ValveControl();
        /// <summary>
        /// 工位2操作人工接口
        /// </summary>
        public static StationOperation commonClass_scr2_movement = new StationOperation();





        /// <summary>
        /// 工位3机械手参数
        /// </summary>
        public static CommonClass commonClass_scr3_mainShaft = new CommonClass();
        /// <summary>
        /// 工位3顶针旋转定位气缸
        /// </summary>
        public static CommonClass commonClass_scr3_thimble = new CommonClass();
        /// <summary>
        /// 工位3喷头升降气缸
        /// </summary>
        public static CommonClass commonClass_scr3_scrubUpDown = new CommonClass();
        /// <summary>
        /// 工位3喷头左右移动伺服
        /// </summary>
        public static CommonClass commonClass_scr3_scrubLeftRight = new CommonClass();
        /// <summary>
        /// 工位3吹扫气缸
        /// </summary>
        public static CommonClass commonClass_scr3_flush = new CommonClass();
        /// <summary>
        /// 工位3阀控制
        /// </summary>
        public static ValveControl commonClass_scr3_valve = new ValveControl();
        /// <summary>
        /// 工位3操作人工接口
        /// </summary>
        public static StationOperation commonClass_scr3_movement = new StationOperation();


        /// <summary>
        /// 工位4机械手参数
        /// </summary>
        public static CommonClass commonClass_scr4_mainShaft = new CommonClass();
        /// <summary>
        /// 工位4顶针旋转定位气缸
        /// </summary>
        public static CommonClass commonClass_scr4_thimble = new CommonClass();
        /// <summary>
        /// 工位4喷头升降气缸
        /// </summary>
        public static CommonClass commonClass_scr4_scrubUpDown = new CommonClass();
        /// <summary>
        /// 工位4喷头左右移动伺服
        /// </summary>
        public static CommonClass commonClass_scr4_scrubLeftRight = new CommonClass();
        /// <summary>
        /// 工位4吹扫气缸
        /// </summary>
        public static CommonClass commonClass_scr4_flush = new CommonClass();
        /// <summary>
        /// 工位4阀控制
        /// </summary>
        public static ValveControl commonClass_scr4_valve = new ValveControl();
        /// <summary>
        /// 工位4操作人工接口
        /// </summary>
        public static StationOperation commonClass_scr4_movement = new StationOperation();

        /// <summary>
        /// 工位1翻转模组
        /// </summary>
        public static Overturn overturn_scr1 = new Overturn();
        /// <summary>
        /// 工位1操作
        /// </summary>
        public static StationOperation stationOperation_scr1 = new StationOperation();
        /// <summary>
        /// 工位1设备流程通用状态
        /// </summary>
        public static StationInfo stationInfo_scr1 = new StationInfo();





        /// <summary>
        /// 工位2翻转模组
        /// </summary>
        public static Overturn overturn_scr2 = new Overturn();
        /// <summary>
        /// 工位2操作
        /// </summary>
        public static StationOperation stationOperation_scr2 = new StationOperation();

        /// <summary>
        /// 工位2设备流程通用状态
        /// </summary>
        public static StationInfo stationInfo_scr2 = new StationInfo();

        /// <summary>
        /// 工位3翻转模组
        /// </summary>
        public static Overturn overturn_scr3 = new Overturn();
        /// <summary>
        /// 工位3操作
        /// </summary>
        public static StationOperation stationOperation_scr3 = new StationOperation();
        /// <summary>
        /// 工位3设备流程通用状态
        /// </summary>
        public static StationInfo stationInfo_scr3 = new StationInfo();


        /// <summary>
        /// 工位4翻转模组
        /// </summary>
        public static Overturn overturn_scr4 = new Overturn();
        /// <summary>
        /// 工位4操作
        /// </summary>
        public static StationOperation stationOperation_scr4 = new StationOperation();
        /// <summary>
        /// 工位4设备流程通用状态
        /// </summary>
        public static StationInfo stationInfo_scr4 = new StationInfo();

        /// <summary>
        /// 料槽1
        /// </summary>
        public static StationCS stationCS1 =new StationCS();

        /// <summary>
        /// 料槽2
        /// </summary>
        public static StationCS stationCS2 = new StationCS();


        /// <summary>
        /// CA
        /// </summary>
        public static StationCA stationCA = new StationCA();

        /// <summary>
        /// 料框机械手
        /// </summary>
        public static StationRobot stationRobot = new StationRobot();

        /// <summary>
        /// 设备总操作
        /// </summary>
        public static EquipmentSystem equipmentSystem = new EquipmentSystem();

        /// <summary>
        /// PLC向上位机发送数据
        /// </summary>
        public static InputSingal inputSingal = new InputSingal();

        /// <summary>
        /// 上位机向PLC发送数据
        /// </summary>
        public static OutputSingal outputSingal = new OutputSingal();

        /// <summary>
        /// 产品总数
        /// </summary>
        public static int scr = 0;

        /// <summary>
        /// 当前界面状态
        /// </summary>
        public static int unitPageState = 1;

        /// <summary>
        /// 系统日志
        /// </summary>
        public static  List<RS.Model.OperateAlarmLog> operateAlarmLogs = new List<RS.Model.OperateAlarmLog>();
        /// <summary>
        /// 产生四位随机字符串
        /// </summary>
        /// <param name="s"></param>
        /// <param name="rm"></param>
        /// <returns></returns>
        public static string random(string s, Random rm)
        {
            // This always appends exactly four digits to s, so the result is s.Length + 4
            // characters long. A null s is treated as empty by string concatenation, giving four
            // digits only.
            for (int i = 0; i < 4; i++)
            {//连续产生四个数字
                // Next() returns a non-negative int, so the remainder below is always 0 to 9. The
                // caller passes in the Random so that one instance can be reused. Separate
                // instances created in quick succession on .NET Framework can get the same
                // time-based seed and repeat the same codes.
                int num = rm.Next();//获取大数
                // Adding the remainder to '0' maps 0 to 9 onto the characters '0' to '9'. For
                // example, 1234567 % 10 = 7 gives '7'.
                char chr = (char)(num % 10 + '0');//余末随机整数获取数字
                string s1 = chr.ToString();//将数字转为字符
                s += s1;                         //将随机数保存到s
            }
            // Leading zeros are kept because the digits are built as characters, not as a number.
            return s;
        }
    }
}
