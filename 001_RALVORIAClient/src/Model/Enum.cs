/*
 * Declares the client's enumerations for completion conditions, retention days, login kinds,
 * status-bar items, sex and viewer choice, several tagged through ShowName with Chinese display
 * text.
 */
using RALVORIA.Common;

namespace RALVORIA.Client.Model
{
    /// <summary>
    /// 完成条件
    /// </summary>
    public enum EnumDataType
    {
        /// <summary>
        /// EverySpace is 0 and stands apart from the calendar options; the weekday members run from
        /// Monday 2 to Sunday 8, so they do not line up with DayOfWeek, where Sunday is 0 and
        /// Monday is 1.
        /// </summary>
        [ShowName("间隔")]
        EverySpace = 0,
        [ShowName("每天")]
        EveryDay = 1,
        [ShowName("每周一")]
        Monday = 2,
        [ShowName("每周二")]
        Tuesday = 3,
        [ShowName("每周三")]
        Wednesday = 4,
        [ShowName("每周四")]
        Thursday = 5,
        [ShowName("每周五")]
        Friday = 6,
        [ShowName("每周六")]
        Saturday = 7,
        [ShowName("每周日")]
        Sunday = 8,
        [ShowName("每月")]
        EveryMonth = 9,
    }

    /// <summary>
    /// 保留时间
    /// </summary>
    public enum EnumSaveDataType
    {
        /// <summary>
        /// Each member's value equals the day count in its label, so casting to int gives the
        /// number of days, from 1 to 31; there is no zero member.
        /// </summary>
        [ShowName("1天")]
        One = 1,
        [ShowName("2天")]
        Tow = 2,
        [ShowName("3天")]
        Three = 3,
        [ShowName("4天")]
        Four = 4,
        [ShowName("5天")]
        Five = 5,
        [ShowName("6天")]
        Six = 6,
        [ShowName("7天")]
        Seven = 7,
        [ShowName("8天")]
        Eight = 8,
        [ShowName("9天")]
        Nine = 9,
        [ShowName("10天")]
        Ten = 10,
        [ShowName("11天")]
        Eleven = 11,
        [ShowName("12天")]
        Twelve = 12,
        [ShowName("13天")]
        Thirteen = 13,
        [ShowName("14天")]
        FourTeen = 14,
        [ShowName("15天")]
        Fifteen = 15,
        [ShowName("16天")]
        Sixteen = 16,
        [ShowName("17天")]
        Seventeen = 17,
        [ShowName("18天")]
        EightTeen = 18,
        [ShowName("19天")]
        NineTeen = 19,
        [ShowName("20天")]
        Twenty = 20,
        [ShowName("21天")]
        TwentyOne = 21,
        [ShowName("22天")]
        TwentyTow = 22,
        [ShowName("23天")]
        TwentyThree = 23,
        [ShowName("24天")]
        TwentyFour = 24,
        [ShowName("25天")]
        TwentyFive = 25,
        [ShowName("26天")]
        TwentySix = 26,
        [ShowName("27天")]
        TwentySeven = 27,
        [ShowName("28天")]
        TwentyEight = 28,
        [ShowName("29天")]
        TwentyNine = 29,
        [ShowName("30天")]
        Thirty = 30,
        [ShowName("31天")]
        ThirtyOne = 31,
    }

    /// <summary>
    /// 登录类型
    /// </summary>
    public enum LoginTypeEnum
    {
        /// <summary>
        /// ACLogin takes -1, outside the consecutive 0 to 3 run used by the other four kinds.
        /// </summary>
        ACLogin = -1,
        WeChat = 0,
        Account = 1,
        CAccount = 2,
        CheckCode = 3,
    }

    /// <summary>
    /// 状态栏数据
    /// </summary>
    public enum PlayerEnum
    {
        warn=0,
        upload=1,
        download=2
    }

    public enum SexEnum
    {
        Male=1,
        Female=2
    }

    /// <summary>
    /// 可查看用户
    /// </summary>
    public enum UserChooseEnum
    {
        /// <summary>
        /// With only 1 and 2 defined, default(UserChooseEnum) is 0 and matches neither member.
        /// </summary>
        [ShowName("所有人")]
        All = 1,
        [ShowName("仅部分人")]
        Part = 2
    }


}
