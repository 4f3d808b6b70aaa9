namespace ada.text_io {
    using System.IO;

    /// <summary>
    /// A text file over its byte stream. Lines end in LF.
    /// </summary>
    public class text_afcb : system.finalization_root.root_controlled {
        public Stream stream;
        private int ahead = -2;

        public text_afcb(Stream stream) {
            this.stream = stream;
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

        /// <summary>
        /// The next byte, without taking it: -1 at the end of the file.
        /// </summary>
        public int peek() {
            if (ahead == -2) {
                ahead = stream.ReadByte();
            }
            return ahead;
        }

        /// <summary>
        /// Takes the next byte: -1 at the end of the file.
        /// </summary>
        public int read() {
            int item = peek();
            ahead = -2;
            return item;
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
