// Units with no state: their elaboration sets nothing up.
namespace system {
    /// <summary>
    /// Every routine in this file is empty, so no unit here depends on another having run first.
    /// </summary>
    public sealed class parameters_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    /// <summary>
    /// No stack is kept here: str_concat, for one, gives its result as a new array, and this unit
    /// has no fields.
    /// </summary>
    public sealed class secondary_stack_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class stack_checking_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class standard_library_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class storage_elements_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    /// <summary>
    /// unsigned_types_pkg is the only unit in this file with no _elabb.
    /// </summary>
    public sealed class unsigned_types_pkg {
        public static void _elabs() {
        }
    }

    public sealed class bit_ops_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class arith_64_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class assertions_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    /// <summary>
    /// Empty too: nothing in this file reads a clock or the operating system.
    /// </summary>
    public sealed class os_primitives_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }
}
