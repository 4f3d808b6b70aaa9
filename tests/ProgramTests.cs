/*
 * Runs the built programs as child processes through Programs.Run and checks their exit code,
 * standard output and standard error. Programs that read color.txt get a folder holding a copy of
 * it, while the others run in an empty fresh folder. Programs that ask for input receive their
 * answers on standard input.
 */
using System;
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
        // Windows-style line ends are turned into \n before the comparison.
        Assert.Equal("hello\nred", run.stdout.Replace("\r\n", "\n"));
    }

    [Fact]
    public void Test_get_stops_without_color_txt()
    {
        // With no folder given, the program runs in an empty folder. Opening color.txt therefore
        // fails, and the Java exception name appears on standard error.
        var run = Programs.Run("test_get");
        Assert.NotEqual(0, run.code);
        Assert.Contains("FileNotFoundException", run.stderr);
    }
}

public class PrintingProgramTests
{
    /// <summary>
    /// Standard error is checked first, so a failing program reports its error text rather than
    /// only a wrong exit code.
    /// </summary>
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

    /// <summary>
    /// The program is expected to print nothing, so empty output with exit code 0 is the pass
    /// condition.
    /// </summary>
    [Fact]
    public void Test_case2_dispatches_every_case_rightly() => AssertPrints("test_case2", "");

    [Fact]
    public void Test_handling_prints_the_shortcut_three_ways() =>
        AssertPrints("test_handling", "c:Ctrl+N\nCtrl+N\nctrl+n\n");

    [Fact]
    public void Test_case_prints_3006_good_lines() =>
        AssertPrints("test_case", string.Concat(Enumerable.Repeat("good\n", 3006)) + "no news is good news\n");
}

public class InputProgramTests
{
    [Fact]
    public void Echo_args_prints_its_name_and_quoted_arguments_then_waits_for_enter()
    {
        // The single newline on standard input answers the prompt to press enter. A null folder
        // gives a fresh empty one.
        var run = Programs.Run("echo_args", "\n", null, "a", "bc");
        Assert.Equal(0, run.code);
        Assert.Equal("command name:echo_args\nnumber of arguments: 2\n \"a\" \"bc\"\npress enter to exit\n", run.stdout);
    }

    [Fact]
    public void Hello_file_answers_and_writes_the_date_into_timeinfo_txt()
    {
        string folder = Programs.NewFolder();
        var run = Programs.Run("hello_file", "Ann\n", folder);
        Assert.Equal(0, run.code);
        Assert.Equal("Enter your name: Ann\nAnn, please look in timeinfo.txt 3\n", run.stdout);
        // The first four lines use the date read after the run, and the fifth holds a seconds
        // value with two decimals. The remaining lines are fixed text built from year 2002, month
        // 2 and day 2.
        var today = DateTime.Now;
        string[] lines = File.ReadAllLines(Path.Combine(folder, "timeinfo.txt"));
        Assert.Equal(new[] { "hello Ada .NET!", $"The year is {today.Year}", $"The month is {today.Month}", $"The day is {today.Day}" }, lines[..4]);
        Assert.Matches(@"^The second is \d+\.\d\d$", lines[4]);
        Assert.Equal(new[] { "You should see 2002, 2 and 2. ", "The year is 2002", "The month is 2", "The day is 2" }, lines[5..]);
    }

    [Fact]
    public void Test_enum_get_reads_a_colour_then_the_colours_of_color_txt()
    {
        // The typed "green" comes back in upper case, and the program then echoes what it reads
        // from color.txt.
        var run = Programs.Run("test_enum_get", "green\n", Programs.FolderWithColors());
        Assert.Equal(0, run.code);
        Assert.Equal("enter red, green or blue\nGREEN\nred\nREDGREENBLUE", run.stdout);
    }
}
