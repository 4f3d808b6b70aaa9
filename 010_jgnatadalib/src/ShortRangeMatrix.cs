/*
 * Holds an array of ShortRangeVector, each in turn holding ShortRangeArray objects, with its own
 * first and last bounds. Together they form three levels of bounded arrays.
 */
namespace jgnat.adalib {
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public class ShortRangeMatrix {
        public ShortRangeVector[] all;
        public int first;
        public int last;

        public ShortRangeMatrix() {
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
