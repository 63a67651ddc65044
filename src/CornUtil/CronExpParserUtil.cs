/*
 * Turns a six- or seven-field Quartz-style cron expression (second, minute, hour, day-of-month,
 * month, day-of-week, optional year) into a Chinese sentence. translateToChinese splits the text
 * on single spaces and visits the fields in the order 4, 5, 3, 2, 1, 0, adding one phrase per
 * field to a single StringBuilder. Weekday numbers are named through judgeWeek and matchNameCn,
 * and step fields get their interval text from appendGapInfo. Unit words come from cronTimeArr by
 * index, so a caller's replacement array needs at least six entries. Any other field count gives
 * an empty string.
 */
using System;
using System.Linq;
using System.Text;

namespace TALVEBEX.CornUtil
{
    /// <summary>
    /// cron表达式工具类
    /// --------------------------------------------------------------------
    /// 参考(1)：http://www.quartz-scheduler.org/documentation/quartz-1.x/tutorials/crontrigger  
    /// 参考(2)：http://www.quartz-scheduler.org/documentation/quartz-2.2.x/tutorials/crontrigger
    /// --------------------------------------------------------------------
    /// </summary>
    class CronExpParserUtil
    {

        /// <summary>
        /// Unit words by index: 0 second, 1 minute, 2 hour, 3 day, 4 month, 5 week; the empty
        /// seventh entry is not read here.
        /// </summary>
        private static string[] CRON_TIME_CN = new string[] { "秒", "分钟", "小时", "天", "月", "周", "" };
        /// <summary>
        /// Passed to appendGapInfo as rangeNum for hour steps; TIMESCALE plays the same role for
        /// minute and second steps.
        /// </summary>
        private static int HOURS = 24;
        private static int TIMESCALE = 60;

        /// <summary>
        /// 将cron表达式转换成中文描述
        /// </summary>
        /// <param name="cronExp">cron表达式时间</param>
        /// <param name="cronTimeArr">自定义替换默认时间单位的中文文本</param>
        /// <returns></returns>
        public static string translateToChinese(string cronExp, String[] cronTimeArr = null)
        {
            // Without a caller's array the static table is copied, so any edit to cronTimeArr
            // never changes CRON_TIME_CN for later calls.
            cronTimeArr = cronTimeArr ?? (string[])CRON_TIME_CN.Clone();
            StringBuilder chineseStr = new StringBuilder();
            // Null or empty input returns "" before Split is reached.
            if (cronExp == null || cronExp.Length < 1) return "";
            // Splitting on single spaces means a doubled space adds an empty field and changes the
            // count, so "0 0 12 * * ?" must use single spaces to give six fields.
            String[] expressionArray = cronExp.Split(' ');
            if (expressionArray.Length == 6 || expressionArray.Length == 7)
            {


                string day = expressionArray[4];
                if (!day.Equals("*") && !day.Equals("?"))
                {
                    // Field 4 is the month field in Quartz order; "1/3" gives "从1号开始,每3月" and a
                    // plain value gives "每月" followed by the value and unit.
                    if (day.Contains("/"))
                        chineseStr.Append("从").Append(day.Split('/')[0]).Append("号开始").Append(",每").Append(day.Split('/')[1]).Append(cronTimeArr[4]);
                    else
                        chineseStr.Append("每月").Append(day).Append(cronTimeArr[4]);
                }

                //解析周
                string month = expressionArray[5];
                // Field 5 is day-of-week. The branches are tested in order: comma lists, then "L"
                // with a prefix such as "6L", then ranges, then single values, so "2-6" gives
                // "每周的星期一到星期五".
                if (!month.Equals("*") && !month.Equals("?"))
                {
                    if (month.Contains(","))
                    {//1,2,3这类
                        var tempArrs = month.Split(',');
                        int i = 0;
                        StringBuilder temp = new StringBuilder();
                        foreach (string tempArr in tempArrs)
                        {
                            // A weekday name such as "MON" counts as its number, SUN being 1. Each
                            // value is shifted down by one and 1 wraps to 7, so "1,2" is written
                            // as "7,1," with the trailing comma kept.
                            int dayName = Array.IndexOf(new string[] { "SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT" }, tempArr.ToUpper());
                            // A list item that is neither a weekday name nor a number, such as
                            // "2-4" in "1,2-4", makes Convert.ToInt16 throw.
                            int numTemp = (dayName < 0 ? Convert.ToInt16(tempArr) : dayName + 1) - 1;
                            if (numTemp == 0) numTemp = 7;
                            tempArrs[i] = numTemp + "";
                            temp.Append(tempArrs[i] + ",");
                            i++;
                        }
                        // The list is followed by the day unit, so "MON,WED" gives "每周的第1,3,天".
                        chineseStr.Append("每周的第").Append(temp).Append(cronTimeArr[3]);
                    }
                    else if (month.Contains("L") && month.Length > 1)
                    {//3L这类
                        //第几周
                        string weekNum = month.Split('L')[0];
                        //当月最后一周
                        string dayOfWeek = judgeWeek(weekNum);
                        chineseStr.Append("每月的最后一周的");
                        chineseStr.Append(dayOfWeek);
                    }
                    else if (month.Contains("-"))
                    {
                        var minAndMax = month.Split('-');
                        // judgeWeek names only "1" to "7", so a name such as "MON" in a range
                        // becomes an empty string.
                        string minWeekTemp = judgeWeek(minAndMax[0]);
                        string maxWeekTemp = judgeWeek(minAndMax[1]);
                        chineseStr.Append("每周的").Append(minWeekTemp).Append("到").Append(maxWeekTemp);
                    }
                    else
                    {
                        //当周几为“L”(如周六流程)
                        if ("L".Equals(month))
                        {
                            // A bare "L" in the day-of-week field is read as 7 and printed as 星期六.
                            month = "7";
                        }

                        chineseStr.Append("每周的");
                        string dayOfWeek = judgeWeek(month);
                        chineseStr.Append(dayOfWeek);
                    }
                }

                //解析日
                string dayOfWeek1 = expressionArray[3];
                // Field 3 is day-of-month. "L" gives 每月最后一天, "W" is copied as it is, and a plain
                // value becomes "每月第" plus the value and the day unit.
                if (!dayOfWeek1.Equals("?") && !dayOfWeek1.Equals("*"))
                {
                    if (dayOfWeek1.Contains("/"))
                        chineseStr.Append("每周从第").Append(dayOfWeek1.Split('/')[0]).Append("天开始").Append(",每").Append(dayOfWeek1.Split('/')[1]).Append(cronTimeArr[3]);
                    else if ("L".Equals(dayOfWeek1))
                        chineseStr.Append("每月最后一天");
                    else if ("W".Equals(dayOfWeek1))
                        chineseStr.Append(dayOfWeek1);
                    else if (dayOfWeek1.Contains("#"))
                    {
                        // The part before '#' is the weekday and the part after is the week count,
                        // so "6#3" gives "每月第3周星期五".
                        var str = dayOfWeek1.Split('#');
                        var week = str[0];
                        var day1 = str[1];
                        var str_4 = judgeWeek(week);//第一个day表示周几
                        chineseStr.Append("每月第").Append(day1).Append(cronTimeArr[5]).Append(str_4);
                    }
                    else
                        chineseStr.Append("每月第").Append(dayOfWeek1).Append(cronTimeArr[3]);
                }
                else
                {
                    // "每天" is added only when no earlier field wrote text or a year field is
                    // present; "0 0 12 * * ?" starts with "每天".
                    if (chineseStr.Length == 0 || expressionArray.Length == 7) chineseStr.Append("每").Append(cronTimeArr[3]);
                }
                //解析hour
                string hour = expressionArray[2];
                if (!hour.Equals("*"))
                {
                    // For hours only the interval is written, so "0/2" adds ",每隔2小时" without its
                    // start value.
                    if (hour.Contains("/"))
                        chineseStr.Append(appendGapInfo(hour, HOURS, 2, cronTimeArr));
                    else
                        if (chineseStr.Length <= 0)
                        chineseStr.Append("每天").Append(hour).Append(cronTimeArr[2]);
                    else
                        chineseStr.Append(hour).Append(cronTimeArr[2]);
                }
                else
                {
                    chineseStr.Append("每时");
                }

                //解析minute
                string minute = expressionArray[1];
                if (!minute.Equals("*"))
                {
                    if (minute.Contains("/"))
                    {
                        // A step such as "5/10" gives "从第5分开始,每隔10分钟".
                        chineseStr.Append("从第").Append(minute.Split('/')[0]).Append("分开始");
                        chineseStr.Append(appendGapInfo(minute, TIMESCALE, 1, cronTimeArr));
                    }
                    else if (minute.Equals("0"))
                    {
                        // Minute "0" adds just "整" after the hour text.
                        chineseStr.Append("整");
                    }
                    else if (minute.Contains("-"))
                    {
                        String[] temp = minute.Split('-');
                        // "10-20" gives "10分钟到20分钟每分钟".
                        chineseStr.Append(temp[0]).Append(cronTimeArr[1]).Append("到").Append(temp[1]).Append(cronTimeArr[1]).Append("每分钟");
                    }
                    else
                    {
                        chineseStr.Append(minute).Append(cronTimeArr[1]);
                    }
                }
                else
                {
                    chineseStr.Append("每分");
                }
                //解析second
                string second = expressionArray[0];
                if (!second.Equals("*"))
                {
                    if (second.Contains('/'))
                    {
                        // The second's phrase starts with "内，" so it reads as a part of the minute
                        // text before it, then gives the start second and the interval.
                        chineseStr.Append("内，从第").Append(second.Split('/')[0]).Append("秒开始");
                        chineseStr.Append(appendGapInfo(second, TIMESCALE, 0, cronTimeArr));
                    }
                    else if (!second.Equals("0"))
                        chineseStr.Append("第" + second).Append(cronTimeArr[0]);
                    else
                        chineseStr.Append("第" + second).Append(cronTimeArr[0]);
                }
                else
                {
                    chineseStr.Append("每秒");
                }
                // Full trace for "0 0 12 * * ?": "每天", then "12小时", then "整", then "第0秒", so the
                // result is "每天12小时整第0秒执行一次".
                if (chineseStr.Length > 0) chineseStr.Append("执行一次");

                chineseStr.Replace("分钟每分整", "分钟整");
            }
            return chineseStr.ToString();
        }

        /// <summary>
        /// 替换掉原来的周几变为汉字显示
        /// </summary>
        /// <returns></returns>
        public static string judgeWeek(string weekNum)
        {
            // matchNameCn gives "" rather than null for anything outside "1" to "7", so such input
            // comes back as an empty name.
            return matchNameCn(weekNum) ?? weekNum ?? "";
        }

        /// <summary>
        /// Uses Quartz day-of-week numbering, with 1 for Sunday and 7 for Saturday.
        /// </summary>
        private static string matchNameCn(string w)
        {
            switch (w)
            {
                case "1": return "星期天";
                case "2": return "星期一";
                case "3": return "星期二";
                case "4": return "星期三";
                case "5": return "星期四";
                case "6": return "星期五";
                case "7": return "星期六";
                default: return "";
            }
        }

        /// <summary>
        /// Only the ",每隔{gap}{unit}" text is returned. The unit comes from cronTimeArr by index.
        /// The input must contain '/'.
        /// </summary>
        private static string appendGapInfo(string time, int rangeNum, int index, String[] cronTimeArr)
        {
            StringBuilder chineseStr = new StringBuilder();
            String[] temp = time.Split('/');
            string start = temp[0];
            string gap = temp[1];
            // For example, minute "5/10" gives 60 + 5 - 10 = 55. A "*" start counts from 0, as
            // in "*/5", and a range start from its first number, as in "8-18/2"; any other
            // non-numeric start or gap throws.
            string end = (rangeNum + (start == "*" ? 0 : Convert.ToInt16(start.Split('-')[0])) - Convert.ToInt16(gap)) + "";
            // Callers pass 0 for seconds, 1 for minutes and 2 for hours, which selects the unit
            // that follows the gap.
            String chineseVal = cronTimeArr[index];
            chineseStr.Append(",每隔").Append(gap).Append(chineseVal);
            return chineseStr.ToString();
        }


    }
}
