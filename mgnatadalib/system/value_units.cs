// Units with no state: their elaboration sets nothing up.
namespace system {
    /// <summary>
    /// None of the val_ units in this file parses anything; the one value routine shown is
    /// value_enumeration in val_enum_pkg, which throws constraint_error on an unknown literal.
    /// </summary>
    public sealed class val_int_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class val_lli_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class val_llu_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class val_real_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class val_uns_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    /// <summary>
    /// val_util_pkg likewise keeps no helpers or state, and both of its routines return at once.
    /// </summary>
    public sealed class val_util_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }
}
