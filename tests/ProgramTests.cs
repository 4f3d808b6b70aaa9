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
