/*
 * Holds data_error, which scan_enum_lit throws when no literal is found.
 */
namespace ada.io_exceptions {
    public class data_error : System.Exception {
        public data_error(string message) : base(message) {
        }
    }
}
