/*
 * Parses eight-digit yyyyMMdd strings by fixed position into DateTime values. checkDayOfWeek uses
 * changeYMD to parse. comprDate parses both dates itself, moves the stored date forward one day
 * and reports how that next day compares with the current date.
 */
using System;

public class utilDate
{
    public static DayOfWeek checkDayOfWeek(string Date)
    {
        int y = 0, m = 0, d = 0;
        utilDate.changeYMD(Date, ref y, ref m, ref d);

        DateTime datVal = new DateTime(y, m, d);

        return datVal.DayOfWeek;
    }

    public static void changeYMD(string Date, ref int y, ref int m, ref int d)
    {
        // The string must hold at least eight digits; any extra characters after them are ignored.
        y = int.Parse(Date.Substring(0, 4));
        m = int.Parse(Date.Substring(4, 2));
        d = int.Parse(Date.Substring(6, 2));
    }

    //日付の比較
    //[-1]todate → befdate 
    //[0]befdate = todate 
    //[nextDayNum]todate ← befdate 
    //[99]error befの日付が登録されていない

    public static int comprDate(ref String lastDate, string nowDate, int nextDayNum)
    {
        // An empty stored date returns 99 before any parsing, and lastDate is left unchanged.
        if (lastDate.Length == 0)
        {
            return 99;
        }

        int year_old = int.Parse(lastDate.Substring(0, 4));
        int month_old = int.Parse(lastDate.Substring(4, 2));
        int day_old = int.Parse(lastDate.Substring(6, 2));

        int year_now = int.Parse(nowDate.Substring(0, 4));
        int month_now = int.Parse(nowDate.Substring(4, 2));
        int day_now = int.Parse(nowDate.Substring(6, 2));

        // Throws if either string is not a valid calendar date. Otherwise lastDate is replaced by
        // its next day in yyyyMMdd form, whichever result is returned.
        DateTime datVal_old = new DateTime(year_old, month_old, day_old);
        DateTime datVal_now = new DateTime(year_now, month_now, day_now);
        DateTime datVal_nextDay;

        //翌日か比較
        datVal_nextDay = datVal_old.AddDays(1);

        //比較文字列を１日繰り上げ
        lastDate = datVal_nextDay.ToString("yyyyMMdd");

        //翌日か比較
        if (datVal_nextDay > datVal_now)
        {

            return nextDayNum;

        }
        else if (datVal_nextDay == datVal_now)
        {

            return 0;

        }
        else if (datVal_nextDay < datVal_now)
        {

            // nowDate is more than one day after the stored date.
            return -1;

        }
        return 99;

    }
}
