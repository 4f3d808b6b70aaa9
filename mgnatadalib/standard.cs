namespace standard {
    /// <summary>
    /// An access to a string: the bytes in all, with Ada bounds first..last.
    /// </summary>
    public class access_string {
        public byte[] all;
        public int first;
        public int last;
    }
}
