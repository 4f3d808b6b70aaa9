/*
 * Boxes one long in a serializable object that callers can share and update through its all field.
 * String form and cloning are delegated to the ObjectImpl helpers.
 */
namespace jgnat.adalib {
    using System;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    [JavaInterfaces("1;java/io/Serializable;")]
    public class Lng : java.io.Serializable {
        public long all;

        public Lng() {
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
