/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class hello_file_start {
    public static void Main(string[] args) {
        hello_file.main(args);
    }
}
