namespace jgnat.system {
    using jgnat.adalib;

    /// <summary>
    /// The byte operations of AdaFile. Items are byte strings with Ada bounds first..last; index is
    /// the 1-based position of the next byte, and last_op is 0 after a read, 1 after a write, 2
    /// before either.
    /// </summary>
    public sealed class AdaFileOps {
        public static void _init_proc(AdaFile file) {
            file.name = new sbyte[0];
            file.form = new sbyte[0];
            file.is_regular_file = true;
            file.index = 1;
            file.file_size = 0;
            file.last_op = 2;
            file.update_mode = false;
        }

        /// <summary>
        /// Writes item(first..last) at index and moves index past it.
        /// </summary>
        public static void write__2(AdaFile file, sbyte[] item, int first, int last) {
            int length = last < first ? 0 : last - first + 1;
            if (file.stream.CanSeek) {
                file.stream.Position = file.index - 1;
            }
            file.stream.Write((byte[])(object)item, 0, length);
            file.index = file.index + length;
            if (file.index - 1 > file.file_size) {
                file.file_size = file.index - 1;
            }
            file.last_op = 1;
        }

        /// <summary>
        /// Reads at index into item(first..last), as many bytes as are there, and gives their count
        /// in count (0 at the end).
        /// </summary>
        public static void read__3(AdaFile file, sbyte[] item, int first, int last, IntegerRef count) {
            int length = last < first ? 0 : last - first + 1;
            if (file.stream.CanSeek) {
                file.stream.Position = file.index - 1;
            }
            int total = 0;
            int got;
            while (total < length && (got = file.stream.Read((byte[])(object)item, total, length - total)) > 0) {
                total = total + got;
            }
            file.index = file.index + total;
            file.last_op = 0;
            count.all = total;
        }
    }
}
