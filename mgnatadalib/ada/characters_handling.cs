namespace ada.characters {
    /// <summary>
    /// Case mapping of Latin-1 characters; characters with no case, or whose other case is not in
    /// Latin-1, stay as they are.
    /// </summary>
    public sealed class handling_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        public static byte to_lower(byte item) {
            return (byte)char.ToLowerInvariant((char)item);
        }

        public static byte to_upper(byte item) {
            char upper = char.ToUpperInvariant((char)item);
            return upper <= 255 ? (byte)upper : item;
        }

        /// <summary>
        /// The string item(first..last) in lower case.
        /// </summary>
        public static byte[] to_lower__2(byte[] item, int first, int last) {
            byte[] result = new byte[System.Math.Max(0, last - first + 1)];
            for (int i = 0; i < result.Length; i++) {
                result[i] = to_lower(item[i]);
            }
            return result;
        }

        public static byte[] to_upper__2(byte[] item, int first, int last) {
            byte[] result = new byte[System.Math.Max(0, last - first + 1)];
            for (int i = 0; i < result.Length; i++) {
                result[i] = to_upper(item[i]);
            }
            return result;
        }
    }
}
