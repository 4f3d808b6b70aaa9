/*
 * Holds a short array with first and last bounds kept beside it, and serves as the element type of
 * ShortRangeVector. String form and cloning go through ObjectImpl.
 */
namespace jgnat.adalib {
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public class ShortRangeArray {
        public short[] all;
        public int first;
        public int last;

        public ShortRangeArray() {
        }

        [JavaFlags(32768)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(32772)]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
