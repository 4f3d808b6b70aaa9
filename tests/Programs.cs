using System;
using System.Diagnostics;
using System.IO;

/// <summary>
/// Runs a program's built assembly as a child process in a folder of its own.
/// </summary>
static class Programs
{
    public static (string stdout, string stderr, int code) Run(string name, string input = "", string folder = null, params string[] args)
    {
        folder ??= NewFolder();
        var start = new ProcessStartInfo("dotnet")
        {
            WorkingDirectory = folder,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, name + ".dll"));
        foreach (string arg in args) start.ArgumentList.Add(arg);
        using var process = Process.Start(start);
        process.StandardInput.Write(input);
        process.StandardInput.Close();
        var stderr = process.StandardError.ReadToEndAsync();
        string stdout = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (stdout, stderr.Result, process.ExitCode);
    }

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "ada-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// A new folder holding a copy of the color.txt that the programs ship.
    /// </summary>
    public static string FolderWithColors()
    {
        string folder = NewFolder();
        File.Copy(Path.Combine(AppContext.BaseDirectory, "color.txt"), Path.Combine(folder, "color.txt"));
        return folder;
    }
}
