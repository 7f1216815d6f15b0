/*
 * xUnit tests fixing the expected results of the date helpers on eight-digit year-month-day
 * strings and of in-place text replacement, where each file test works in its own random temp
 * folder.
 */
using System;
using System.IO;
using Xunit;

public class utilTests
{
    [Fact]
    public void checkDayOfWeek_givesTheDay()
    {
        Assert.Equal(DayOfWeek.Friday, utilDate.checkDayOfWeek("20240315"));
    }

    [Fact]
    public void changeYMD_splitsTheDate()
    {
        int y = 0, m = 0, d = 0;
        utilDate.changeYMD("20240315", ref y, ref m, ref d);
        Assert.Equal(new[] { 2024, 3, 15 }, new[] { y, m, d });
    }

    [Fact]
    public void changeYMD_throwsOnAShortDate()
    {
        int y = 0, m = 0, d = 0;
        // Seven characters are too few to split, so the call must throw.
        Assert.Throws<ArgumentOutOfRangeException>(() => utilDate.changeYMD("2024031", ref y, ref m, ref d));
    }

    [Theory]
    [InlineData("20240314", "20240315", 0, "20240315")]
    [InlineData("20240229", "20240305", -1, "20240301")]
    [InlineData("20240315", "20240315", 7, "20240316")]
    [InlineData("", "20240315", 99, "")]
    public void comprDate_answersAndMovesLastDate(String lastDate, string nowDate, int answer, String movedDate)
    {
        // Rows give the stored date, the current date, the expected result with 7 as third
        // argument, and the stored date after the call; an empty stored date stays empty.
        Assert.Equal(answer, utilDate.comprDate(ref lastDate, nowDate, 7));
        Assert.Equal(movedDate, lastDate);
    }

    [Fact]
    public void replaceString_replacesAfterTheFirstLine()
    {
        String folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        File.WriteAllLines(Path.Combine(folder, "a.txt"), new[] { "h old", "x old" });
        utilText.replaceString(folder, "a.txt", "old", "new");
        // Only the second line changes, so replacement must skip the first line.
        Assert.Equal(new[] { "h old", "x new" }, File.ReadAllLines(Path.Combine(folder, "a.txt")));
    }

    [Fact]
    public void replaceString_createsAMissingFile()
    {
        String folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        utilText.replaceString(folder, "b.txt", "old", "new");
        // A missing file is expected to be created holding one empty line.
        Assert.Equal(new[] { "" }, File.ReadAllLines(Path.Combine(folder, "b.txt")));
    }
}
