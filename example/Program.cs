/*
 * Feeds the command-line arguments to the date and text helpers, prints each result, then prints
 * the edited file.
 */
using System;
using System.IO;

public class utilExample
{
    // LASTDATE NOWDATE FOLDER FILE OLD NEW
    public static void Main(string[] args)
    {
        String lastDate = args[0];
        int y = 0, m = 0, d = 0;
        utilDate.changeYMD(args[1], ref y, ref m, ref d);

        Console.WriteLine(utilDate.checkDayOfWeek(args[1]));
        Console.WriteLine(y + " " + m + " " + d);
        // comprDate can change lastDate through ref, so the next line prints its updated value.
        Console.WriteLine(utilDate.comprDate(ref lastDate, args[1], 1));
        Console.WriteLine(lastDate);

        utilText.replaceString(args[2], args[3], args[4], args[5]);
        Console.Write(File.ReadAllText(Path.Combine(args[2], args[3])));
    }
}
