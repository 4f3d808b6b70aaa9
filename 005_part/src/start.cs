/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class test_finalize_start {
    public static void Main(string[] args) {
        test_finalize.main(args);
    }
}
