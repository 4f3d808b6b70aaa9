namespace ada {
    using System;
    using System.IO;
    using ada.text_io;
    using mgnat.adalib;

    /// <summary>
    /// Text_IO. Every put without a file goes to current_out.all, and every get without one reads
    /// current_in.all; output is written at once. Files come and go in an Acc box.
    /// </summary>
    public sealed class text_io_pkg {
        public static Acc current_in;
        public static Acc current_out;

        /// <summary>
        /// The default output file; setting it sends every later put without a file there.
        /// </summary>
        public static text_afcb output {
            get { return (text_afcb)current_out.all; }
            set { current_out.all = value; }
        }

        public static void _elabs() {
        }

        /// <summary>
        /// Makes the standard input and output files, the current ones at the start.
        /// </summary>
        public static void _elabb() {
            current_in = new Acc { all = new text_afcb(Console.OpenStandardInput()) };
            current_out = new Acc { all = new text_afcb(Console.OpenStandardOutput()) };
        }

        public static void put__2(byte item) {
            output.write(item);
        }

        public static void put__4(byte[] item, int first, int last) {
            output.write(item, first, last);
        }

        public static void put_line__2(byte[] item, int first, int last) {
            put__4(item, first, last);
            new_line__2(1);
        }

        public static void new_line__2(int spacing) {
            for (int i = 0; i < spacing; i++) {
                output.write((byte)'\n');
            }
        }

        /// <summary>
        /// Reads into item(first..last) up to the line end, which it takes, or until item is full,
        /// and gives the last index used in last_out: first-1 for an empty line or at the end.
        /// </summary>
        public static void get_line(text_afcb file, byte[] item, int first, int last, Int last_out) {
            int index = first - 1;
            while (index < last) {
                int next = file.read();
                if (next < 0 || next == '\n') {
                    break;
                }
                index = index + 1;
                item[index - first] = (byte)next;
            }
            last_out.all = index;
        }

        public static void get_line__2(byte[] item, int first, int last, Int last_out) {
            get_line((text_afcb)current_in.all, item, first, last, last_out);
        }

        /// <summary>
        /// Reads past spacing line ends of current input, or to its end.
        /// </summary>
        public static void skip_line__2(int spacing) {
            text_afcb file = (text_afcb)current_in.all;
            for (int i = 0; i < spacing; i++) {
                int next;
                do {
                    next = file.read();
                } while (next >= 0 && next != '\n');
            }
        }

        /// <summary>
        /// Makes the file name(first..last), empty if it is there, and opens it in mode (0 in, 1 inout,
        /// 2 out, 3 append).
        /// </summary>
        public static void create(Acc file, int mode, byte[] name, int name_first, int name_last, byte[] form, int form_first, int form_last) {
            file.all = open_file(name, name_first, name_last, FileMode.Create, mode);
        }

        /// <summary>
        /// Opens the file name(first..last) in mode; append mode writes after what is there.
        /// </summary>
        public static void open(Acc file, int mode, byte[] name, int name_first, int name_last, byte[] form, int form_first, int form_last) {
            file.all = open_file(name, name_first, name_last, mode == 3 ? FileMode.Append : FileMode.Open, mode);
        }

        public static void close(Acc file) {
            ((text_afcb)file.all).close();
            file.all = null;
        }

        /// <summary>
        /// Opens the file and chains it on the global list, so that a file still open is closed when
        /// the program ends.
        /// </summary>
        private static text_afcb open_file(byte[] name, int first, int last, FileMode how, int mode) {
            string path = System.Text.Encoding.Latin1.GetString(name, 0, Math.Max(0, last - first + 1));
            FileAccess access = mode == 0 ? FileAccess.Read : mode == 1 ? FileAccess.ReadWrite : FileAccess.Write;
            text_afcb file = new text_afcb(new FileStream(path, how, access));
            system.finalization_implementation_pkg.global_final_list = system.finalization_implementation_pkg.attach_to_final_list(system.finalization_implementation_pkg.global_final_list, file);
            return file;
        }
    }
}
