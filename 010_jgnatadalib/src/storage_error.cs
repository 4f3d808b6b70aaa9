/*
 * Unchecked exception type that is created either bare or carrying a message handed to
 * RuntimeException.
 */
namespace jgnat.adalib {
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public class storage_error : java.lang.RuntimeException {

        public storage_error() {
        }

        public storage_error(string message) : base(message) {
        }
    }
}
