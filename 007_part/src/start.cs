/// <summary>
/// The process entry point: runs the Ada main program.
/// </summary>
public static class echo_args_start {
    public static void Main(string[] args) {
        echo_args.main(args);
    }
}
