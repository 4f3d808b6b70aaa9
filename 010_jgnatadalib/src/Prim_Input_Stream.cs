/*
 * Serves bytes from a fixed 100-byte buffer as a java.io.InputStream. set_stream_bytes loads data
 * at the current position, the read methods consume it, and bytes_avail counts what is left. reset
 * clears both position and count, so a caller can reset, load and read again. set_stream_index,
 * skip and stream_index move or report the position without changing the count.
 */
namespace jgnat.adalib {
    using System.IO;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public class Prim_Input_Stream : java.io.InputStream {
        private sbyte[] bytes;
        private int bytes_index;
        private int bytes_avail;

        public Prim_Input_Stream() {
            this.bytes = new sbyte[100];
            this.bytes_index = 0;
            this.bytes_avail = 0;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override int available() {
            return this.bytes_avail;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void close() {
        }

        public override void mark(int readLimit) {
        }

        public override int read() {
            // The stream reports end when the position reaches the buffer end or no loaded bytes
            // remain.
            if (this.bytes_index == this.bytes.Length || this.bytes_avail <= 0) {
                return -1;
            }
            this.bytes_index = this.bytes_index + 1;
            this.bytes_avail = this.bytes_avail - 1;
            // Masking with 255 returns the byte as 0..255. A stored -1 therefore reads as 255 and
            // stays distinct from the -1 end-of-stream result.
            return 255 & this.bytes[this.bytes_index - 1];
        }

        [JavaThrownExceptions("2;java/io/IOException;java/lang/NullPointerException;")]
        public override int read(sbyte[] buffer) {
            return this.read(buffer, 0, buffer.Length);
        }

        [JavaThrownExceptions("3;java/io/IOException;java/lang/NullPointerException;java/lang/IndexOutOfBoundsException;")]
        public override int read(sbyte[] buffer, int offset, int length) {
            // At most the bytes still loaded are copied, and their count is returned; with none
            // left, -1 is returned.
            if (length > this.bytes_avail) {
                length = this.bytes_avail;
                if (length <= 0) {
                    return -1;
                }
            }
            java.lang.System.arraycopy(this.bytes, this.bytes_index, buffer, offset, length);
            this.bytes_index = this.bytes_index + length;
            this.bytes_avail = this.bytes_avail - length;
            return length;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public override void reset() {
            // Both position and count go back to zero, so nothing is readable until
            // set_stream_bytes loads new data.
            this.bytes_index = 0;
            this.bytes_avail = 0;
        }

        public virtual void set_stream_bytes(sbyte[] source) {
            // The source is copied at the current position, and bytes_avail is set to its length
            // rather than added to, so unread bytes no longer count. A source longer than the
            // space left from bytes_index throws from arraycopy.
            java.lang.System.arraycopy(source, 0, this.bytes, this.bytes_index, source.Length);
            this.bytes_avail = source.Length;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public virtual void set_stream_index(int newIndex) {
            // Indexes up to 99 are accepted; larger ones raise java.lang.Error.
            if (newIndex > this.bytes.Length - 1) {
                throw new java.lang.Error();
            } else {
                this.bytes_index = newIndex;
            }
        }

        [JavaThrownExceptions("1;java/io/EOFException;")]
        public override long skip(long count) {
            // Skipping exactly to the buffer end is allowed, and anything beyond raises
            // java.lang.Error. bytes_avail is not reduced by a skip.
            if (this.bytes_index + count > this.bytes.Length) {
                throw new java.lang.Error();
            } else {
                this.bytes_index = this.bytes_index + (int)count;
                return count;
            }
        }

        public virtual int stream_index() {
            return this.bytes_index;
        }
    }
}
