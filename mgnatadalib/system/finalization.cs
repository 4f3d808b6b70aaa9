namespace system.finalization_root {
    /// <summary>
    /// The base of controlled objects. A scope chains its objects through next, most recent first,
    /// and finalizes the chain when it is left.
    /// </summary>
    public class root_controlled {
        public root_controlled next;

        public virtual void finalize() {
        }
    }
}

namespace system.finalization_implementation {
    using system.finalization_root;

    /// <summary>
    /// A record's controller: its finalization finalizes the record's controlled components,
    /// chained on f.
    /// </summary>
    public class record_controller : root_controlled {
        public root_controlled f;

        public override void finalize() {
            finalization_implementation_pkg.finalize_list(f);
        }

        /// <summary>
        /// The components of the target stay its own, so a copy keeps the target's controller and
        /// only a null target gets a new one, with no components yet.
        /// </summary>
        public static record_controller _deep_copy(record_controller target, record_controller source) {
            if (source == null) {
                return null;
            }
            return target ?? new record_controller();
        }
    }
}

namespace system {
    using system.finalization_root;

    public sealed class finalization_implementation_pkg {
        /// <summary>
        /// The library-level controlled objects, finalized when the program ends.
        /// </summary>
        public static root_controlled global_final_list;

        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// Puts obj at the head of the chain list and gives the new head.
        /// </summary>
        public static root_controlled attach_to_final_list(root_controlled list, root_controlled obj) {
            obj.next = list;
            return obj;
        }

        /// <summary>
        /// Finalizes every object on the chain, from its head on.
        /// </summary>
        public static void finalize_list(root_controlled list) {
            for (root_controlled item = list; item != null;) {
                root_controlled next = item.next;
                item.finalize();
                item = next;
            }
        }

        public static void finalize_global_list() {
            root_controlled list = global_final_list;
            global_final_list = null;
            finalize_list(list);
        }
    }
}
