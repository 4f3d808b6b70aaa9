namespace jgnat.adalib {
    /// <summary>
    /// Raised by Object_File when a new file cannot be written. Unchecked, so callers need no
    /// throws declaration to raise it.
    /// </summary>
    public class StorageIoException : java.lang.RuntimeException {
        public StorageIoException() {
        }
    }
}
