namespace system {
    using mgnat.adalib;

    public sealed class val_enum_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// The position of the literal str(first..last), blanks around it left out, among
        /// names(0..num), matched without regard to case; constraint_error when it is none of them.
        /// </summary>
        public static int value_enumeration(standard.access_string[] names, int num, byte[] str, int first, int last) {
            string literal = System.Text.Encoding.Latin1.GetString(str, 0, System.Math.Max(0, last - first + 1)).Trim(' ');
            for (int i = 0; i <= num; i++) {
                string name = System.Text.Encoding.Latin1.GetString(names[i].all, 0, names[i].last - names[i].first + 1);
                if (string.Equals(name, literal, System.StringComparison.OrdinalIgnoreCase)) {
                    return i;
                }
            }
            throw new constraint_error("s-valenu.adb: bad literal " + literal);
        }
    }
}
