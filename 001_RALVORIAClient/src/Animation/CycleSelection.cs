/*
 * Drives a form's schedule-picker controls: it shows or hides the day pair, slides the hour and
 * minute pairs between two layouts, fills the hour list, and turns the picked values into a
 * six-field cron string. DoDataSelection and ShowDayLable work on the same controls for one cycle
 * type, and DoDataSelectionResult reads the picks back as strings. Every method is static and
 * keeps no state; AnimationX moves controls synchronously on the calling UI thread, pumping
 * messages between steps.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using RALVORIA.Client.CustomView.Combox;
using RALVORIA.Client.Model;

namespace RALVORIA.Client.Animation
{
    class CycleSelection
    {
        //执行数据选择
        public static void DoDataSelection(Control dayLabel, Control dayComboBox,
            Control hourLabel, Control hourComboBox, Control minLabel, Control minComboBox, int cycleType)
        {
            //有日期
            if (cycleType == (int)EnumDataType.EveryMonth)
            {
                // Each AnimationX call blocks until its control arrives, so these four moves run
                // one after another, not together.
                AnimationX(hourLabel, 185, 50);
                AnimationX(hourComboBox, 214, 50);
                AnimationX(minLabel, 313, 50);
                AnimationX(minComboBox, 342, 50);
                // The day pair appears only after all moves have finished; in the other branch it
                // is hidden before any move starts.
                dayLabel.Visible = true;
                dayComboBox.Visible = true;
            }
            else
            {
                dayLabel.Visible = false;
                dayComboBox.Visible = false;
                AnimationX(hourLabel, 55, 50);
                AnimationX(hourComboBox, 84, 50);
                AnimationX(minLabel, 185, 50);
                AnimationX(minComboBox, 214, 50);
            }
        }

        //显示日期标签
        public static void ShowDayLable(Control dayLabel, Control dayComboBox,
            Control hourLabel, Control hourComboBox, Control minuteLabel, Control minuteComboBox, int cycleType)
        {
            // Hour controls are reset to X 142/171 first, and only the interval branch moves them
            // again. The list is emptied before each refill so repeated calls never duplicate
            // entries; hourComboBox must be a ComBoxList or the cast throws.
            hourLabel.Location = new Point(142, hourLabel.Location.Y);
            hourComboBox.Location = new Point(171, hourComboBox.Location.Y);
            ((ComBoxList)hourComboBox).ClearItems();
            //按小时执行
            if (cycleType == (int)EnumDataType.EverySpace)
            {
                // Interval mode shows only the hour pair, at X 256/285, and offers 1 to 10 instead
                // of clock hours; DoDataSelectionResult reads this value as the interval.
                dayLabel.Visible = false;
                dayComboBox.Visible = false;
                hourLabel.Visible = true;
                hourComboBox.Visible = true;
                hourLabel.Location = new Point(256, hourLabel.Location.Y);
                hourComboBox.Location = new Point(285, hourComboBox.Location.Y);
                minuteLabel.Visible = false;
                minuteComboBox.Visible = false;
                for (int chour = 1; chour <= 10; chour++)
                {
                    ((ComBoxList)hourComboBox).AddItems(chour.ToString());
                }
            }
            else if (cycleType == (int)EnumDataType.EveryMonth)//有日期
            {
                dayLabel.Visible = true;
                dayComboBox.Visible = true;
                hourLabel.Visible = true;
                hourComboBox.Visible = true;
                minuteLabel.Visible = true;
                minuteComboBox.Visible = true;
                for (int hour = 0; hour <= 23; hour++)
                {
                    ((ComBoxList)hourComboBox).AddItems(hour.ToString());
                }
            }
            else//没有日期
            {
                dayLabel.Visible = false;
                dayComboBox.Visible = false;
                hourLabel.Visible = true;
                hourComboBox.Visible = true;
                minuteLabel.Visible = true;
                minuteComboBox.Visible = true;
                for (int hour = 0; hour <= 23; hour++)
                {
                    ((ComBoxList)hourComboBox).AddItems(hour.ToString());
                }
            }
        }

        //执行选择结果
        public static string DoDataSelectionResult(Control dayLabel, string dayComboBox, string hourComboBox,
            string minComboBox, int cycleType)
        {
            // Stays empty when the hour is exactly "", when a needed minute or day is empty or
            // whitespace, or when cycleType matches no case.
            string cronstr = "";
            if (hourComboBox == "")
            {
                return cronstr;
            }
            // Fields are seconds, minutes, hours, day of month, month, day of week; ? leaves one
            // day field unset, and day of week runs 1 (Sunday) to 7 (Saturday). Monday, hour "8",
            // minute "30" gives "0 30 8 ? * 2".
            switch (cycleType)
            {
                //每天
                case (int)EnumDataType.EveryDay:
                    if (!string.IsNullOrWhiteSpace(minComboBox))
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " * * ?";
                    break;
                    //周一
                case (int)EnumDataType.Monday:
                    if (!string.IsNullOrWhiteSpace(minComboBox))
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " ? * 2";
                    break;
                    //周二
                case (int)EnumDataType.Tuesday:
                    if (!string.IsNullOrWhiteSpace(minComboBox))
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " ? * 3";
                    break;
                    //周三
                case (int)EnumDataType.Wednesday:
                    if (!string.IsNullOrWhiteSpace(minComboBox))
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " ? * 4";
                    break;
                    //周四
                case (int)EnumDataType.Thursday:
                    if (!string.IsNullOrWhiteSpace(minComboBox)) 
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " ? * 5";
                    break;
                    //周五
                case (int)EnumDataType.Friday:
                    if (!string.IsNullOrWhiteSpace(minComboBox)) 
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " ? * 6";
                    break;
                    //周六
                case (int)EnumDataType.Saturday:
                    if (!string.IsNullOrWhiteSpace(minComboBox)) 
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " ? * 7";
                    break;
                    //周日
                case (int)EnumDataType.Sunday:
                    if (!string.IsNullOrWhiteSpace(minComboBox)) 
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " ? * 1";
                    break;
                    //每月
                case (int)EnumDataType.EveryMonth:
                    // Day "15", hour "8", minute "30" gives "0 30 8 15 * ?".
                    if (!string.IsNullOrWhiteSpace(dayComboBox) && !string.IsNullOrWhiteSpace(minComboBox))
                        cronstr = "0 " + minComboBox + " " + hourComboBox + " " + dayComboBox + " * ?";
                    break;
                    //每几小时
                case (int)EnumDataType.EverySpace:
                    // Minute and day are ignored: hour "3" gives "0 0 0/3 * * ?", firing at minute
                    // 0 of every third hour from hour 0.
                    cronstr = "0 0 0/" + hourComboBox + " * * ?";
                    break;
            }
            return cronstr;
        }

        /// <summary>  
        /// 执行垂直动画  
        /// </summary>  
        /// <param name="ctrl">需要执行垂直动画的控件</param>  
        /// <param name="y">垂直方向上移动到的坐标 y</param>  
        /// <param name="milliseconds">执行此动画的时长，毫秒</param>  
        public static void AnimationY(Control ctrl, int y, int milliseconds)
        {
            Point Location = ctrl.Location;

            // 每次移动的步长及方向 
            int Direction;

            // 移动的总距离 
            int Speed;

            // 计算移动方向 
            Direction = y >= ctrl.Location.Y ? 2 : -2;

            // 计算移动的总距离 
            Speed = Math.Abs(Location.Y - y);

            // Step stays ±2 unless 2 × distance exceeds milliseconds; then it is 2 × distance /
            // milliseconds by integer division, so milliseconds sets about milliseconds / 2 steps,
            // not a duration. 130 pixels with 50 gives step 5, 26 steps. A milliseconds of 0 with
            // nonzero distance throws DivideByZeroException.
            if (Math.Abs(Direction * Speed) > milliseconds)
                Direction = Direction * Speed / milliseconds;

            // 计算并设置容器坐标 
            if (ctrl.Location.Y > y)
            {
                // The loop ends once the control reaches or passes the target, so an overshooting
                // step (2 over a 1-pixel distance) stops it and the final assignment snaps back.
                while (ctrl.Location.Y - y > 0)
                {
                    ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y + Direction);
                    // DoEvents handles pending window messages so each position is painted during
                    // this blocking loop; other handlers may also run mid-move.
                    Application.DoEvents();
                    // The 5 ms pause happens only for a negative target; otherwise step pace
                    // depends on how long DoEvents takes.
                    if (y < 0) Thread.Sleep(5);
                }
            }
            else
            {
                while (y - ctrl.Location.Y > 0)
                {
                    ctrl.Location = new Point(ctrl.Location.X, ctrl.Location.Y + Direction);
                    Application.DoEvents();
                    if (y < 0) Thread.Sleep(5);
                }
            }
            // 设置成指定的坐标 
            ctrl.Location = new Point(ctrl.Location.X, y);

        }

        /// <summary>  
        /// 执行水平动画  
        /// </summary>  
        /// <param name="ctrl">需要执行水平动画的控件</param>  
        /// <param name="x">水平方向上移动到的坐标 x</param>  
        /// <param name="milliseconds">执行此动画的时长，毫秒</param>  
        public static  void AnimationX(Control ctrl, int x, int milliseconds)
        {
            Point Location = ctrl.Location;
            int Direction;
            int Speed;
            // Same step rule on X: 185 to 313 is 128 pixels, step 256 / 50 = 5, so the loop
            // reaches 310, then 315, and stops.
            Direction = x >= ctrl.Location.X ? 2 : -2;
            Speed = Math.Abs(Location.X - x);
            if (Math.Abs(Direction * Speed) > milliseconds)
                Direction = Direction * Speed / milliseconds;
            if (ctrl.Location.X > x)
            {
                while (ctrl.Location.X - x > 0)
                {
                    ctrl.Location = new Point(ctrl.Location.X + Direction, ctrl.Location.Y);
                    Application.DoEvents();
                    if (x < 0) Thread.Sleep(5);
                }
            }
            else
            {
                while (x - ctrl.Location.X > 0)
                {
                    ctrl.Location = new Point(ctrl.Location.X + Direction, ctrl.Location.Y);
                    Application.DoEvents();
                    if (x < 0) Thread.Sleep(5);
                }
            }
            // Snaps to the exact target, undoing overshoot and covering zero distance, where
            // neither loop runs.
            ctrl.Location = new Point(x, ctrl.Location.Y);
        }
    }
}
