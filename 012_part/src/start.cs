/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class test_enum_get_start {
    public static void Main(string[] args) {
        test_enum_get.main(args);
    }
}
