namespace jgnat.adalib {
    /// <summary>
    /// Wraps one int in a reference type, so a routine can hand a value back through it.
    /// </summary>
    public class IntegerRef {
        public int all;
    }
}
