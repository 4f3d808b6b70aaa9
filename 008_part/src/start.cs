/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class test_handling_start {
    public static void Main(string[] args) {
        test_handling.main(args);
    }
}
