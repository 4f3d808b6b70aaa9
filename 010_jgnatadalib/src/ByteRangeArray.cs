/*
 * Holds a byte array with two integer bounds in a serializable object. String form and cloning are
 * handed to the ObjectImpl helpers.
 */
namespace jgnat.adalib {
    using System;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    [JavaInterfaces("1;java/io/Serializable;")]
    public class ByteRangeArray : java.io.Serializable {
        /// <summary>
        /// The bounds first and last sit beside the array and are not checked against its length
        /// here.
        /// </summary>
        public sbyte[] all;
        public int first;
        public int last;

        public ByteRangeArray() {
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
