/*
 * Collects written bytes in a fixed 100-byte buffer as a java.io.OutputStream. stream_bytes copies
 * out what has been written so far. flush rewinds the write position, so later bytes overwrite the
 * old ones.
 */
namespace jgnat.adalib {
    using System.IO;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public class Prim_Output_Stream : java.io.OutputStream {
        private sbyte[] bytes;
        private int bytes_index;

        public Prim_Output_Stream() {
            this.bytes = new sbyte[100];
            this.bytes_index = 0;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void close() {
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void flush() {
            this.bytes_index = 0;
        }

        public virtual sbyte[] stream_bytes() {
            // The copy holds exactly bytes_index bytes, so later writes do not alter an array
            // already returned.
            sbyte[] written = new sbyte[this.bytes_index];
            java.lang.System.arraycopy(this.bytes, 0, written, 0, this.bytes_index);
            return written;
        }

        public override void write(int value) {
            // Only the low eight bits of value are kept. Writing past the 100th byte throws from
            // the array index.
            this.bytes[this.bytes_index] = (sbyte)(value & 255);
            this.bytes_index = this.bytes_index + 1;
        }

        [JavaThrownExceptions("2;java/io/IOException;java/lang/NullPointerException;")]
        public override void write(sbyte[] buffer) {
            this.write(buffer, 0, buffer.Length);
        }

        [JavaThrownExceptions("3;java/io/IOException;java/lang/NullPointerException;java/lang/IndexOutOfBoundsException;")]
        public override void write(sbyte[] buffer, int offset, int length) {
            // A block that would run past the buffer end throws from arraycopy before the position
            // moves.
            java.lang.System.arraycopy(buffer, offset, this.bytes, this.bytes_index, length);
            this.bytes_index = this.bytes_index + length;
        }
    }
}
