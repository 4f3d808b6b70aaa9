namespace mgnat.adalib {
    /// <summary>
    /// The runtime's link to its host: program arguments, global settings, byte strings and
    /// exceptions.
    /// </summary>
    public sealed class GNAT_libc {
        /// <summary>
        /// The object's hash code.
        /// </summary>
        public static int hash_code(object item) {
            return item.GetHashCode();
        }
    }
}
