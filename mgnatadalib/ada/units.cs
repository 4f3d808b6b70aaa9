// Units with no state: their elaboration sets nothing up.
namespace ada {
    /// <summary>
    /// Only _elabs, with an empty body; the classes here that also have _elabb keep both routines
    /// empty.
    /// </summary>
    public sealed class characters_pkg {
        public static void _elabs() {
        }
    }

    /// <summary>
    /// Both routines return at once, so their order and how often they run change nothing.
    /// </summary>
    public sealed class finalization_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class io_exceptions_pkg {
        public static void _elabs() {
        }
    }

    public sealed class numerics_pkg {
        public static void _elabs() {
        }
    }

    public sealed class streams_pkg {
        public static void _elabs() {
        }
    }

    public sealed class strings_pkg {
        public static void _elabs() {
        }
    }

    public sealed class tags_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }
}

namespace ada.characters {
    public sealed class latin_1_pkg {
        public static void _elabs() {
        }
    }
}

namespace ada.finalization {
    /// <summary>
    /// No list is kept here: the shared chain of controlled objects is global_final_list in
    /// system.finalization_implementation_pkg.
    /// </summary>
    public sealed class list_controller_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }
}

namespace ada.numerics {
    public sealed class aux_pkg {
        public static void _elabs() {
        }
    }

    public sealed class elementary_functions_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }
}

namespace ada.strings {
    /// <summary>
    /// The string work shown is to_unbounded_string in unbounded_pkg and concatenation in
    /// system.string_ops_pkg; fixed, maps and search add nothing to it.
    /// </summary>
    public sealed class fixed_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class maps_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class search_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }
}

namespace ada.strings.maps {
    /// <summary>
    /// Has only _elabs, so there is no second step for this unit.
    /// </summary>
    public sealed class constants_pkg {
        public static void _elabs() {
        }
    }
}

namespace ada.text_io {
    /// <summary>
    /// No aux unit here converts anything; the integer image shown is image_integer in
    /// system.img_int_pkg, with its leading blank or minus sign.
    /// </summary>
    public sealed class float_aux_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class generic_aux_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class integer_aux_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }
}
