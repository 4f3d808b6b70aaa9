// Units with no state: their elaboration sets nothing up.
namespace system {
    /// <summary>
    /// Each img_ unit in this file is empty; the only image routine shown is image_integer in
    /// img_int_pkg, which puts a blank or a minus sign before the digits.
    /// </summary>
    public sealed class img_biu_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class img_llb_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class img_lli_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class img_llu_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class img_llw_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class img_real_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class img_uns_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class img_wiu_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    /// <summary>
    /// powten_table_pkg holds no table: it has just an empty _elabs.
    /// </summary>
    public sealed class powten_table_pkg {
        public static void _elabs() {
        }
    }

    /// <summary>
    /// exn_flt_pkg and exn_llf_pkg have only _elabs, while exn_gen_pkg also has an empty _elabb, so
    /// callers cannot treat the three alike.
    /// </summary>
    public sealed class exn_flt_pkg {
        public static void _elabs() {
        }
    }

    public sealed class exn_gen_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }
    }

    public sealed class exn_llf_pkg {
        public static void _elabs() {
        }
    }

    /// <summary>
    /// fat_flt_pkg and fat_llf_pkg likewise have only an empty _elabs and no fields.
    /// </summary>
    public sealed class fat_flt_pkg {
        public static void _elabs() {
        }
    }

    public sealed class fat_llf_pkg {
        public static void _elabs() {
        }
    }
}
