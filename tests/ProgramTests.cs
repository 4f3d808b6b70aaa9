using System.Linq;
using System.IO;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void Test_get_prints_hello_and_the_first_three_characters_of_color_txt()
    {
        var run = Programs.Run("test_get", folder: Programs.FolderWithColors());
        Assert.Equal(0, run.code);
        Assert.Equal("hello\nred", run.stdout.Replace("\r\n", "\n"));
    }

    [Fact]
    public void Test_get_stops_without_color_txt()
    {
        var run = Programs.Run("test_get");
        Assert.NotEqual(0, run.code);
        Assert.Contains("FileNotFoundException", run.stderr);
    }
}

public class PrintingProgramTests
{
    static void AssertPrints(string program, string expected)
    {
        var run = Programs.Run(program);
        Assert.Equal("", run.stderr);
        Assert.Equal(0, run.code);
        Assert.Equal(expected, run.stdout);
    }

    [Fact]
    public void Array_range_prints_256_a() => AssertPrints("array_range", new string('a', 256));

    [Fact]
    public void Test_lower_prints_the_three_cases() =>
        AssertPrints("test_lower", "original:Hi there, Bill!\nUPPER:HI THERE, BILL!\nLOWER:t:hi there, bill!\n");

    [Fact]
    public void Hello_prints_hello() => AssertPrints("hello", "hello\n");

    [Fact]
    public void Test_case2_dispatches_every_case_rightly() => AssertPrints("test_case2", "");

    [Fact]
    public void Test_handling_prints_the_shortcut_three_ways() =>
        AssertPrints("test_handling", "c:Ctrl+N\nCtrl+N\nctrl+n\n");

    [Fact]
    public void Test_case_prints_3006_good_lines() =>
        AssertPrints("test_case", string.Concat(Enumerable.Repeat("good\n", 3006)) + "no news is good news\n");
}
