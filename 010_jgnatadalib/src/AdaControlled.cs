namespace jgnat.adalib {
    /// <summary>
    /// The base of the runtime's controlled objects: each can give an independent copy of itself.
    /// </summary>
    public abstract class AdaControlled {
        public abstract AdaControlled _deep_clone();
    }
}
