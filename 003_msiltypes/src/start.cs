/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class hello_start {
    public static void Main(string[] args) {
        hello.main(args);
    }
}
