/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class test_case_start {
    public static void Main(string[] args) {
        test_case.main(args);
    }
}
