// Units with no state: their elaboration sets nothing up.
public sealed class ada_pkg {
    /// <summary>
    /// These four classes sit in the global namespace, and each has only an empty _elabs.
    /// </summary>
    public static void _elabs() {
    }
}

public sealed class gnat_pkg {
    public static void _elabs() {
    }
}

public sealed class interfaces_pkg {
    public static void _elabs() {
    }
}

public sealed class system_pkg {
    public static void _elabs() {
    }
}

namespace gnat {
    public sealed class case_util_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    /// <summary>
    /// gnat.exceptions_pkg has no _elabb, unlike case_util_pkg above it.
    /// </summary>
    public sealed class exceptions_pkg {
        public static void _elabs() {
        }
    }
}

namespace interfaces {
    public sealed class c_streams_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    /// <summary>
    /// java_pkg has only an empty _elabs; c_streams_pkg above opens no stream.
    /// </summary>
    public sealed class java_pkg {
        public static void _elabs() {
        }
    }
}
