namespace jgnat.adalib {
    /// <summary>
    /// The file control block: what every open file records, and the operations each kind of file
    /// gives. Files are chained through next and prev.
    /// </summary>
    public abstract class AdaStreamBase : AdaControlled {
        /// <summary>
        /// The open byte stream, or null while the file is closed.
        /// </summary>
        public System.IO.Stream stream;
        public sbyte[] name;
        public sbyte[] form;
        /// <summary>
        /// 0 in, 1 inout, 2 out, 3 append.
        /// </summary>
        public int mode;
        public bool is_regular_file;
        public bool is_temporary_file;
        public bool is_system_file;
        public bool is_text_file;
        public int shared_status;
        public int access_method;
        public AdaStreamBase next;
        public AdaStreamBase prev;

        /// <summary>
        /// Copies the control block's fields from source into target and returns target; a null
        /// source gives null.
        /// </summary>
        public static AdaStreamBase _deep_copy(AdaStreamBase target, AdaStreamBase source) {
            if (source == null) {
                return null;
            }
            target.stream = source.stream;
            target.name = source.name;
            target.form = source.form;
            target.mode = source.mode;
            target.is_regular_file = source.is_regular_file;
            target.is_temporary_file = source.is_temporary_file;
            target.is_system_file = source.is_system_file;
            target.is_text_file = source.is_text_file;
            target.shared_status = source.shared_status;
            target.access_method = source.access_method;
            target.next = source.next;
            target.prev = source.prev;
            return target;
        }

        public abstract AdaStreamBase afcb_allocate();

        public abstract void afcb_close(int A_1);

        public abstract void afcb_free(int A_1);

        public abstract void read(sbyte[] item, int first, int last, IntegerRef count);

        public abstract void write(sbyte[] item, int first, int last);

        public abstract long _size();
    }
}
