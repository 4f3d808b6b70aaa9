/// <summary>
/// Holds the finalization list heads for the main program and its nested blocks, plus a controlled
/// record type and the program entry point. Each _clean method finalizes one list head from the
/// activation record, with abort deferred around the call. main stores the arguments and command
/// name, runs adainit, then a, then adafinal, in that order.
/// </summary>
public class __AR_test_finalize_class : mgnat.adalib.Ada_AR {

    public system.finalization_root.root_controlled F1b;

    public system.finalization_root.root_controlled test_finalize_B5b_F10b;

    public system.finalization_root.root_controlled test_finalize_B_1_F16b;

    public system.finalization_root.root_controlled test_finalize_B_1_B20b_F25b;

    public system.finalization_root.root_controlled test_finalize_B_2_B38b_F43b;

    public __AR_test_finalize_class() {
    }
    static __AR_test_finalize_class() {
    }
}
public partial class test_finalize {
    /// <summary>
    /// A record whose controller and unbounded string are each copied through their own type's
    /// _deep_copy.
    /// </summary>
    public class fred {
        public system.finalization_implementation.record_controller _controller;

        public ada.strings.unbounded.unbounded_string z;

        public fred() {
        }

        /// <summary>
        /// Copies _source into _target, allocating a new fred only when _target is null; a null
        /// _source yields null even when a target is given. The controller is copied before z, and
        /// each field copy reuses the target's existing field as its own target.
        /// </summary>
        public static fred _deep_copy(fred _target, fred _source) {
            if (_source == null) return null;
            fred copy;
            if ((copy = _target) == null) copy = new fred();
            copy._controller = system.finalization_implementation.record_controller._deep_copy(copy._controller, _source._controller);
            copy.z = ada.strings.unbounded.unbounded_string._deep_copy(copy.z, _source.z);
            return copy;
        }

        /// <summary>
        /// Passing null as the target forces a fresh fred, so the clone never reuses this instance.
        /// </summary>
        public virtual fred _deep_clone() {
            return _deep_copy(null, this);
        }
        static fred() {
        }
    }

    public test_finalize() {
    }
    static test_finalize() {
    }

    public static void _elabs() {
    }

    public static void _elabb() {
    }

    /// <summary>
    /// Abort is deferred before finalize_list and undeferred after it, so an abort cannot cut short
    /// the finalization of F1b's list.
    /// </summary>
    public static void _clean(__AR_test_finalize_class __AR_SL) {
        system.soft_links_pkg.abort_defer();
        system.finalization_implementation_pkg.finalize_list(__AR_SL.F1b);
        system.soft_links_pkg.abort_undefer();
    }

    /// <summary>
    /// Same shape as _clean, but for the nested block's list head. Each block has its own field, so
    /// cleaning one leaves the others untouched.
    /// </summary>
    public static void B5b__clean(__AR_test_finalize_class __AR_SL) {
        system.soft_links_pkg.abort_defer();
        system.finalization_implementation_pkg.finalize_list(__AR_SL.test_finalize_B5b_F10b);
        system.soft_links_pkg.abort_undefer();
    }

    public static void B_1__clean(__AR_test_finalize_class __AR_SL) {
        system.soft_links_pkg.abort_defer();
        system.finalization_implementation_pkg.finalize_list(__AR_SL.test_finalize_B_1_F16b);
        system.soft_links_pkg.abort_undefer();
    }

    public static void B_1_B20b__clean(__AR_test_finalize_class __AR_SL) {
        system.soft_links_pkg.abort_defer();
        system.finalization_implementation_pkg.finalize_list(__AR_SL.test_finalize_B_1_B20b_F25b);
        system.soft_links_pkg.abort_undefer();
    }

    public static void B_2_B38b__clean(__AR_test_finalize_class __AR_SL) {
        system.soft_links_pkg.abort_defer();
        system.finalization_implementation_pkg.finalize_list(__AR_SL.test_finalize_B_2_B38b_F43b);
        system.soft_links_pkg.abort_undefer();
    }

    public static void main(string[] args) {
        // Arguments and command name are stored before adainit, so they are already in place
        // during elaboration.
        mgnat.adalib.GNAT_libc.gnat_argv = args;
        mgnat.adalib.GNAT_libc.command_name = "test_finalize";
        ada_test_finalize_pkg.adainit();
        test_finalize.a();
        // Global finalization runs only once a has returned normally.
        ada_test_finalize_pkg.adafinal();
    }
}
