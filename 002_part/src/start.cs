/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class test_lower_start {
    public static void Main(string[] args) {
        test_lower.main(args);
    }
}
