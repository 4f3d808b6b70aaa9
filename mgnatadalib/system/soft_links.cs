namespace system {
    using mgnat.adalib;

    /// <summary>
    /// The soft links: routines the runtime reaches through fields, so that a tasking runtime could
    /// put its own in their place. This one has no tasks.
    /// </summary>
    public sealed class soft_links_pkg {
        private static readonly Acc current_excep = new Acc();

        /// <summary>
        /// Records the occurrence being handled as the current one.
        /// </summary>
        public static System.Action<object> update_exception = occurrence => current_excep.all = occurrence;

        /// <summary>
        /// The box holding the current occurrence.
        /// </summary>
        public static System.Func<Acc> get_current_excep = () => current_excep;

        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// With no tasks nothing can be aborted, so there is nothing to defer.
        /// </summary>
        public static void abort_defer() {
        }

        public static void abort_undefer() {
        }
    }
}
