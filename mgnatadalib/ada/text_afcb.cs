namespace ada.text_io {
    using System.IO;

    /// <summary>
    /// A text file: its byte stream and mode (0 in, 1 inout, 2 out, 3 append). Lines end in LF; a CR
    /// before it is read as part of the line end.
    /// </summary>
    public class text_afcb : system.finalization_root.root_controlled {
        public Stream stream;
        public int mode;

        public text_afcb(Stream stream, int mode) {
            this.stream = stream;
            this.mode = mode;
        }

        /// <summary>
        /// Writes item(first..last).
        /// </summary>
        public void write(byte[] item, int first, int last) {
            stream.Write(item, 0, System.Math.Max(0, last - first + 1));
        }

        public void write(byte item) {
            stream.WriteByte(item);
        }

        public void close() {
            if (stream != null) {
                stream.Dispose();
                stream = null;
            }
        }

        /// <summary>
        /// A file still open when its finalization runs is closed, so what was written is kept.
        /// </summary>
        public override void finalize() {
            close();
        }
    }
}
