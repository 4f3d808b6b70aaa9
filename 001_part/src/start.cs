/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class array_range_start {
    public static void Main(string[] args) {
        array_range.main(args);
    }
}
