/*
 * Unchecked exception type that is created bare or with a message passed on to RuntimeException.
 */
namespace jgnat.adalib {
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using com.ms.com;
    using com.ms.win32;
    public class program_error : java.lang.RuntimeException {

        public program_error() {
        }

        public program_error(string message) : base(message) {
        }
    }
}
