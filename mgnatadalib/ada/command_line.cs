namespace ada {
    using mgnat.adalib;

    /// <summary>
    /// The command line that main stored in GNAT_libc.
    /// </summary>
    public sealed class command_line_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        public static byte[] command_name() {
            return System.Text.Encoding.Latin1.GetBytes(GNAT_libc.command_name);
        }

        public static int argument_count() {
            return GNAT_libc.gnat_argv.Length;
        }

        /// <summary>
        /// Argument number (1 is the first).
        /// </summary>
        public static byte[] argument(int number) {
            if (number < 1 || number > argument_count()) {
                throw new constraint_error("a-comlin.adb: argument " + number);
            }
            return System.Text.Encoding.Latin1.GetBytes(GNAT_libc.gnat_argv[number - 1]);
        }
    }
}
