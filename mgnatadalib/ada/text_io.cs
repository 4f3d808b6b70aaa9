namespace ada {
    using System;
    using ada.text_io;
    using mgnat.adalib;

    /// <summary>
    /// Text_IO. Every put without a file goes to current_out.all; output is written at once.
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
            current_in = new Acc { all = new text_afcb(Console.OpenStandardInput(), 0) };
            current_out = new Acc { all = new text_afcb(Console.OpenStandardOutput(), 2) };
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
    }
}
