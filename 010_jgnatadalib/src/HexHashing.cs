/*
 * Turns the hash code of any object into eight hexadecimal ASCII bytes. The constructor and the
 * two elaboration hooks are empty.
 */
namespace jgnat.adalib {
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    using mgnat.adalib;
    public class HexHashing {
        public HexHashing() {
        }

        public static void _elabs() {
        }

        public static void _elabb() {
        }

        public static sbyte[] HashToHexBytes(object item) {
            // Eight digits of four bits each cover the 32 bits of an int hash.
            sbyte[] hexDigits = new sbyte[8];
            sbyte[] digitTable = new sbyte[16];
            StringImpl.getBytes("0123456789ABCDEF", 0, 16, digitTable, 0);
            int hash = GNAT_libc.hash_code(item);
            // Each pass takes the low four bits as one digit, so the least significant digit is
            // stored first. A hash of 0x1A gives the bytes A, 1 and then six 0s.
            for (int position = 1; position <= 8; position = position + 1) {
                int digit = hash % 16;
                // A negative hash gives a negative remainder, which is shifted into 0..15.
                // The hash is then shifted as unsigned, so -1 gives "FFFFFFFF".
                if (digit < 0) {
                    digit = digit + 16;
                }
                hexDigits[position - 1] = digitTable[digit];
                hash = hash >>> 4;
            }
            return hexDigits;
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
