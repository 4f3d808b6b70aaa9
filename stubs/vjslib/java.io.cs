// Stand-in for the J# class library (vjslib): the java.io members that jgnat.adalib calls. Object
// streams keep each object as a JSON record written by System.Text.Json.
namespace java.io {
    using System;
    using System.IO;
    using System.Text;
    using System.Text.Json;

    /// <summary>
    /// Marks a class whose objects may be written to an object stream.
    /// </summary>
    public interface Serializable {
    }

    public class IOException : Exception {
        public IOException() {
        }

        public IOException(string message) : base(message) {
        }
    }

    public class EOFException : IOException {
    }

    public class FileNotFoundException : IOException {
        public FileNotFoundException() {
        }

        public FileNotFoundException(string message) : base(message) {
        }
    }

    /// <summary>
    /// A path on disk; making one does not touch the disk.
    /// </summary>
    public class File {
        internal readonly string path;

        public File(string path) {
            this.path = path;
        }

        public bool exists() {
            return System.IO.File.Exists(path) || Directory.Exists(path);
        }

        public bool delete() {
            if (!System.IO.File.Exists(path)) {
                return false;
            }
            System.IO.File.Delete(path);
            return true;
        }
    }

    /// <summary>
    /// A source of bytes 0..255; read gives -1 at the end.
    /// </summary>
    public abstract class InputStream {
        public abstract int read();

        public virtual int read(sbyte[] buffer) {
            return read(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reads up to length bytes and gives the count read, or -1 at the end.
        /// </summary>
        public virtual int read(sbyte[] buffer, int offset, int length) {
            int count = 0;
            while (count < length) {
                int value = read();
                if (value < 0) {
                    break;
                }
                buffer[offset + count] = (sbyte)value;
                count++;
            }
            return count == 0 && length > 0 ? -1 : count;
        }

        public virtual int available() {
            return 0;
        }

        public virtual long skip(long count) {
            long skipped = 0;
            while (skipped < count && read() >= 0) {
                skipped++;
            }
            return skipped;
        }

        public virtual void mark(int readLimit) {
        }

        public virtual void reset() {
            throw new IOException("mark/reset not supported");
        }

        public virtual void close() {
        }
    }

    /// <summary>
    /// A sink of bytes; write(int) keeps the low eight bits.
    /// </summary>
    public abstract class OutputStream {
        public abstract void write(int value);

        public virtual void write(sbyte[] buffer) {
            write(buffer, 0, buffer.Length);
        }

        public virtual void write(sbyte[] buffer, int offset, int length) {
            for (int i = 0; i < length; i++) {
                write(buffer[offset + i]);
            }
        }

        public virtual void flush() {
        }

        public virtual void close() {
        }
    }

    public class FileInputStream : InputStream {
        private readonly FileStream stream;

        public FileInputStream(File file) {
            try {
                stream = new FileStream(file.path, FileMode.Open, FileAccess.Read);
            } catch (System.IO.IOException e) {
                throw new FileNotFoundException(file.path + ": " + e.Message);
            }
        }

        public override int read() {
            return stream.ReadByte();
        }

        public override void close() {
            stream.Dispose();
        }
    }

    /// <summary>
    /// Creates the file, or empties it when it is there.
    /// </summary>
    public class FileOutputStream : OutputStream {
        private readonly FileStream stream;

        public FileOutputStream(File file) {
            try {
                stream = new FileStream(file.path, FileMode.Create, FileAccess.Write);
            } catch (System.IO.IOException e) {
                throw new FileNotFoundException(file.path + ": " + e.Message);
            } catch (UnauthorizedAccessException e) {
                throw new FileNotFoundException(file.path + ": " + e.Message);
            }
        }

        public override void write(int value) {
            stream.WriteByte((byte)value);
        }

        public override void flush() {
            stream.Flush();
        }

        public override void close() {
            stream.Dispose();
        }
    }

    /// <summary>
    /// The record format shared by the object streams: a four-byte header, then per object a
    /// four-byte big-endian length and that many bytes of UTF-8 JSON holding the object's type and
    /// its public fields.
    /// </summary>
    internal static class ObjectRecords {
        internal static readonly byte[] header = { (byte)'O', (byte)'B', (byte)'J', 1 };
        internal static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
    }

    public class ObjectOutputStream {
        private readonly OutputStream output;

        public ObjectOutputStream(OutputStream output) {
            this.output = output;
            foreach (byte b in ObjectRecords.header) {
                output.write(b);
            }
        }

        public void writeObject(object item) {
            string type = item.GetType().AssemblyQualifiedName;
            string value = JsonSerializer.Serialize(item, item.GetType(), ObjectRecords.options);
            byte[] record = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new[] { type, value }));
            for (int shift = 24; shift >= 0; shift -= 8) {
                output.write(record.Length >> shift);
            }
            foreach (byte b in record) {
                output.write(b);
            }
        }

        public void flush() {
            output.flush();
        }

        public void close() {
            output.flush();
            output.close();
        }
    }

    public class ObjectInputStream {
        private readonly InputStream input;

        public ObjectInputStream(InputStream input) {
            this.input = input;
            foreach (byte b in ObjectRecords.header) {
                if (input.read() != b) {
                    throw new IOException("not an object stream");
                }
            }
        }

        /// <summary>
        /// Gives the next object, of its own type; throws EOFException when no record is left.
        /// </summary>
        public object readObject() {
            int length = 0;
            for (int i = 0; i < 4; i++) {
                int value = input.read();
                if (value < 0) {
                    throw new EOFException();
                }
                length = (length << 8) | value;
            }
            byte[] record = new byte[length];
            for (int i = 0; i < length; i++) {
                int value = input.read();
                if (value < 0) {
                    throw new EOFException();
                }
                record[i] = (byte)value;
            }
            string[] parts = JsonSerializer.Deserialize<string[]>(record);
            return JsonSerializer.Deserialize(parts[1], Type.GetType(parts[0], true), ObjectRecords.options);
        }

        public void close() {
            input.close();
        }
    }
}
