/*
 * Carries no data. The constructor and the _elabs hook are empty, and only string form and
 * cloning, delegated to ObjectImpl, do any work.
 */
namespace jgnat.adalib {
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public sealed class interfaces {

        public interfaces() {
        }

        public static void _elabs() {
        }

        [JavaFlags(32768)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }

        [JavaFlags(32772)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
