namespace ada.text_io {
    using mgnat.adalib;

    /// <summary>
    /// The text side of Enumeration_IO: literals are scanned from files and strings, and written in
    /// capitals for set 1 or lower case for set 0.
    /// </summary>
    public sealed class enumeration_aux_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        private static bool is_blank(int item) {
            return item == ' ' || item == '\t' || item == '\n' || item == '\r' || item == '\f' || item == '\v';
        }

        private static bool is_letter(int item) {
            return item >= 0 && char.IsLetter((char)item);
        }

        private static bool is_identifier_part(int item) {
            return is_letter(item) || item >= '0' && item <= '9' || item == '_';
        }

        /// <summary>
        /// Skips blanks and line ends, then reads one identifier into buffer(first..last) and gives
        /// its last index in last_out; an empty literal (first-1) when none is there. An identifier
        /// too long for the buffer overflows it.
        /// </summary>
        public static void get_enum_lit(text_afcb file, byte[] buffer, int first, int last, Int last_out) {
            while (is_blank(file.peek())) {
                file.read();
            }
            int index = first - 1;
            if (is_letter(file.peek())) {
                while (is_identifier_part(file.peek())) {
                    index = index + 1;
                    buffer[index - first] = (byte)file.read();
                }
            }
            last_out.all = index;
        }

        /// <summary>
        /// Finds the literal in from(first..last) after any blanks: its first index in start and its
        /// last in last_out. Raises data_error when no identifier starts there.
        /// </summary>
        public static void scan_enum_lit(byte[] from, int first, int last, Int start, Int last_out) {
            int index = first;
            while (index <= last && is_blank(from[index - first])) {
                index = index + 1;
            }
            if (index > last || !is_letter(from[index - first])) {
                throw new ada.io_exceptions.data_error("a-tienau.adb: no literal");
            }
            start.all = index;
            while (index < last && is_identifier_part(from[index + 1 - first])) {
                index = index + 1;
            }
            last_out.all = index;
        }

        public static void put(text_afcb file, byte[] item, int first, int last, int width, int set) {
            byte[] text = puts_text(item, first, last, set, width);
            file.write(text, 1, text.Length);
        }

        /// <summary>
        /// Writes the literal into to(to_first..to_last), filled out with blanks.
        /// </summary>
        public static void puts(byte[] to, int to_first, int to_last, byte[] item, int first, int last, int set) {
            byte[] text = puts_text(item, first, last, set, to_last - to_first + 1);
            if (text.Length > to_last - to_first + 1) {
                throw new constraint_error("a-tienau.adb: literal longer than the string");
            }
            System.Array.Copy(text, 0, to, 0, text.Length);
        }

        /// <summary>
        /// The literal item(first..last) in the case of set, padded with blanks to width.
        /// </summary>
        private static byte[] puts_text(byte[] item, int first, int last, int set, int width) {
            byte[] text = set == 1 ? ada.characters.handling_pkg.to_upper__2(item, first, last) : ada.characters.handling_pkg.to_lower__2(item, first, last);
            byte[] padded = new byte[System.Math.Max(width, text.Length)];
            System.Array.Fill(padded, (byte)' ');
            System.Array.Copy(text, padded, text.Length);
            return padded;
        }
    }
}
