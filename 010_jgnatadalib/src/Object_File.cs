/*
 * Keeps a file of serialized objects as an in-memory vector. The constructor loads every stored
 * object, or starts empty when creating, and close writes the whole vector back as one object
 * stream. Static helpers cast an untyped handle back to Object_File, then read or move a one-based
 * index, test end of file, report the element count and write at the index. The index is 1 after
 * opening and 0 after close, and close also drops the vector, so the helpers need a file that is
 * open and not yet closed.
 */
namespace jgnat.adalib {
    using System.IO;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public class Object_File {
        public java.io.File file;
        public java.io.ObjectInputStream input_file;
        public java.io.ObjectOutputStream output_file;
        /// <summary>
        /// One-based position of the next element. object_eof treats any index past the vector size
        /// as end of file.
        /// </summary>
        public long index;
        public bool create;
        public bool update;
        public bool updated;
        public java.util.Vector file_elements;

        [JavaThrownExceptions("3;java/io/IOException;java/io/StreamCorruptedException;java/lang/ClassNotFoundException;")]
        public Object_File(java.io.File target, bool createNew, bool openForUpdate) {
            this.index = 0L;
            this.updated = false;
            this.file = target;
            this.create = createNew;
            this.update = openForUpdate;
            if (createNew) {
                if (target.exists()) {
                    target.delete();
                    this.file_elements = new java.util.Vector(100, 100);
                } else {
                    try {
                        this.output_file = new java.io.ObjectOutputStream(new java.io.FileOutputStream(target));
                        output_file.close();
                        this.file_elements = new java.util.Vector(100, 100);
                    } catch (java.io.IOException ) {
                        // A failure to create the empty file is reported as StorageIoException in
                        // place of the IOException.
                        throw new StorageIoException();
                    }
                }
            } else {
                // Opening without creation needs the file to exist. Otherwise
                // FileNotFoundException is thrown before any stream is made.
                if (!target.exists()) {
                    throw new java.io.FileNotFoundException();
                }
                this.input_file = new java.io.ObjectInputStream(new java.io.FileInputStream(target));
                this.file_elements = new java.util.Vector(100, 100);
                try {
                    // Objects are read until the stream raises EOFException, which ends the loop
                    // normally. Any other exception passes out after the finally block has closed
                    // the stream.
                    while (true) {
                        this.file_elements.addElement(this.input_file.readObject());
                    }
                } catch (java.io.EOFException ) {
                } finally {
                    input_file.close();
                }
            }
            this.index = 1L;
        }

        [JavaThrownExceptions("1;java/io/IOException;")]
        public virtual void close() {
            // A file opened neither for creation nor for update is only dropped from memory.
            // Nothing is written back, even if write_element changed the vector.
            if (!create && !update) {
                index = 0L;
                file_elements = null;
            } else {
                // The file is rewritten from scratch with every element in order, so the vector
                // replaces whatever was stored before.
                this.output_file = new java.io.ObjectOutputStream(new java.io.FileOutputStream(this.file));
                try {
                    for (int i = 0; i < this.file_elements.size(); i = i + 1) {
                        output_file.writeObject(this.file_elements.elementAt(i));
                    }
                    output_file.flush();
                } finally {
                    output_file.close();
                }
                index = 0L;
                file_elements = null;
            }
        }

        public static long file_index(object objectFile) {
            Object_File target = (Object_File)objectFile;
            return target.index;
        }

        public static long file_size(object objectFile) {
            Object_File target = (Object_File)objectFile;
            return target.file_elements.size();
        }

        public static bool object_eof(object objectFile) {
            Object_File target = (Object_File)objectFile;
            return target.index > target.file_elements.size();
        }

        public static void set_file_index(object objectFile, long newIndex) {
            Object_File target = (Object_File)objectFile;
            target.index = newIndex;
        }

        public static void write_element(object objectFile, object element) {
            Object_File target = (Object_File)objectFile;
            // With index 5 and 3 elements, missing is 2 and the element is appended twice, filling
            // positions 4 and 5 with the same object. With index 2 and 3 elements, the object at
            // position 2 is replaced.
            long missing = target.index - target.file_elements.size();
            if (missing > 0L) {
                for (long i = 1L; i <= missing; i = i + 1L) {
                    target.file_elements.addElement(element);
                }
            } else {
                // Removing and then inserting at index - 1 turns the one-based index into a
                // zero-based slot and leaves the vector size unchanged.
                target.file_elements.removeElementAt((int)target.index - 1);
                target.file_elements.insertElementAt(element, (int)target.index - 1);
            }
            target.updated = true;
        }

        [JavaFlags(32768)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }

        [JavaFlags(32772)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
