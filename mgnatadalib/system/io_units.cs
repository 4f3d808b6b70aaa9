// Units with no state: their elaboration sets nothing up.
namespace system {
    public sealed class file_control_block_pkg {
        public static void _elabs() {
        }
    }

    public sealed class file_io_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class stream_attributes_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    /// <summary>
    /// Empty even though system.finalization_root defines root_controlled; that class needs no
    /// setup, since its only field, next, starts null.
    /// </summary>
    public sealed class finalization_root_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }
}
