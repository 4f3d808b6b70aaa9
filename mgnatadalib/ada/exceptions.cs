namespace ada {
    public sealed class exceptions_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// Copies the occurrence into target's box, so it outlives the handler's cleanup.
        /// </summary>
        public static void save_occurrence(mgnat.adalib.Acc target, object source) {
            target.all = source;
        }
    }
}
