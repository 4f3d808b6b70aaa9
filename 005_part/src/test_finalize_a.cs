using system.finalization_root;
using system.finalization_implementation;

public partial class test_finalize {
    /// <summary>
    /// x is given a text and copied into y; each block then declares its own records, copies into
    /// them and leaves through its _clean routine, which finalizes what it declared. B_2 declares
    /// nothing itself, only its inner block does.
    /// </summary>
    public static void a() {
        __AR_test_finalize_class __AR_SL = new __AR_test_finalize_class();
        try {
            fred x = declare_fred(ref __AR_SL.F1b, "hello");
            fred y = declare_fred(ref __AR_SL.F1b, "");
            fred._deep_copy(y, x);
            try {
                fred b5 = declare_fred(ref __AR_SL.test_finalize_B5b_F10b, "B5b");
                fred._deep_copy(b5, y);
                B5b__clean(__AR_SL);
            } catch (System.Exception error) {
                clean_and_reraise(error, B5b__clean, __AR_SL);
            }
            try {
                fred b1 = declare_fred(ref __AR_SL.test_finalize_B_1_F16b, "B_1");
                try {
                    fred b20 = declare_fred(ref __AR_SL.test_finalize_B_1_B20b_F25b, "");
                    fred._deep_copy(b20, b1);
                    fred._deep_copy(b1, x);
                    B_1_B20b__clean(__AR_SL);
                } catch (System.Exception error) {
                    clean_and_reraise(error, B_1_B20b__clean, __AR_SL);
                }
                B_1__clean(__AR_SL);
            } catch (System.Exception error) {
                clean_and_reraise(error, B_1__clean, __AR_SL);
            }
            try {
                fred b38 = declare_fred(ref __AR_SL.test_finalize_B_2_B38b_F43b, "B38b");
                fred._deep_copy(x, b38);
                B_2_B38b__clean(__AR_SL);
            } catch (System.Exception error) {
                clean_and_reraise(error, B_2_B38b__clean, __AR_SL);
            }
            _clean(__AR_SL);
        } catch (System.Exception error) {
            clean_and_reraise(error, _clean, __AR_SL);
        }
    }

    /// <summary>
    /// Declares a fred whose string holds text: the string is chained on the record's controller
    /// and the controller on the scope's list.
    /// </summary>
    private static fred declare_fred(ref root_controlled list, string text) {
        fred item = new fred();
        item._controller = new record_controller();
        byte[] bytes = new byte[text.Length];
        mgnat.adalib.GNAT_libc.getBytes(text, 0, text.Length, bytes, 0);
        item.z = ada.strings.unbounded_pkg.to_unbounded_string(bytes, 1, text.Length);
        item._controller.f = system.finalization_implementation_pkg.attach_to_final_list(item._controller.f, item.z);
        list = system.finalization_implementation_pkg.attach_to_final_list(list, item._controller);
        return item;
    }

    /// <summary>
    /// A scope's handler: records the occurrence, leaves the scope through clean, then raises the
    /// saved occurrence again.
    /// </summary>
    private static void clean_and_reraise(System.Exception error, System.Action<__AR_test_finalize_class> clean, __AR_test_finalize_class __AR_SL) {
        system.soft_links_pkg.update_exception(error);
        mgnat.adalib.Acc saved = new mgnat.adalib.Acc();
        ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
        clean(__AR_SL);
        mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved.all);
    }
}
