/// <summary>
/// Sets up and tears down the runtime units a program depends on, keeping the shared state in
/// static fields. _elabs fills in a version byte array and one fixed integer constant per unit.
/// adainit is guarded by ada_init_flag, so only its first call does work: it registers adafinal's
/// address with GNAT_libc and then runs each unit's _elabs and _elabb in one fixed sequence.
/// adafinal runs global finalization. __gnat_elab_final_code is 1 while either adainit's
/// elaboration or adafinal's finalization is in progress, and _elabb clears the guard so that a
/// later adainit would run everything again.
/// </summary>
public sealed class ada_test_finalize_pkg {
    /// <summary>
    /// Set to 1 while adainit's elaboration sequence or adafinal's finalization runs, and back to 0
    /// when each one finishes. _elabs also resets it to 0. If a called step throws, it stays at 1.
    /// </summary>
    public static int __gnat_elab_final_code;

    /// <summary>
    /// Holds the bytes of the version text and is filled only by _elabs, so it is null until that
    /// runs.
    /// </summary>
    public static byte[] __gnat_version;

    /// <summary>
    /// Each int field from here through ada__strings__searchS starts at zero and gets its fixed
    /// constant only in _elabs. Nothing in this class reads them back.
    /// </summary>
    public static int test_finalizeB;

    public static int system__standard_libraryB;

    public static int system__standard_libraryS;

    public static int adaS;

    public static int ada__exceptionsB;

    public static int ada__exceptionsS;

    public static int systemS;

    public static int system__secondary_stackB;

    public static int system__secondary_stackS;

    public static int system__soft_linksB;

    public static int system__soft_linksS;

    public static int system__parametersB;

    public static int system__parametersS;

    public static int system__stack_checkingB;

    public static int system__stack_checkingS;

    public static int system__storage_elementsB;

    public static int system__storage_elementsS;

    public static int ada__finalization__list_controllerB;

    public static int ada__finalization__list_controllerS;

    public static int ada__finalizationB;

    public static int ada__finalizationS;

    public static int system__finalization_rootB;

    public static int system__finalization_rootS;

    public static int ada__streamsS;

    public static int ada__tagsB;

    public static int ada__tagsS;

    public static int system__stream_attributesB;

    public static int system__stream_attributesS;

    public static int ada__io_exceptionsS;

    public static int system__unsigned_typesS;

    public static int system__finalization_implementationB;

    public static int system__finalization_implementationS;

    public static int ada__stringsS;

    public static int ada__strings__unboundedB;

    public static int ada__strings__unboundedS;

    public static int ada__strings__fixedB;

    public static int ada__strings__fixedS;

    public static int ada__strings__mapsB;

    public static int ada__strings__mapsS;

    public static int system__bit_opsB;

    public static int system__bit_opsS;

    public static int gnatS;

    public static int gnat__exceptionsS;

    public static int ada__charactersS;

    public static int ada__characters__latin_1S;

    public static int ada__strings__searchB;

    public static int ada__strings__searchS;

    /// <summary>
    /// Guard for adainit: it is set to true on the first call, before any elaboration runs, so
    /// repeated or reentrant calls return at once. Only _elabb clears it.
    /// </summary>
    public static bool ada_init_flag;

    public ada_test_finalize_pkg() {
    }
    static ada_test_finalize_pkg() {
    }

    /// <summary>
    /// Rebuilds the version bytes and reassigns every unit constant. It can run more than once, and
    /// each run overwrites the earlier values with the same ones.
    /// </summary>
    public static void _elabs() {
        ada_test_finalize_pkg.__gnat_elab_final_code = 0;
        byte[] version;
        // The count of 29 spans the whole literal, so the array receives every character with no
        // trailing zero bytes.
        var versionBytes = new byte[29];
        mgnat.adalib.GNAT_libc.getBytes("GNAT Version: 1.1a (20021126)", 0, 29, versionBytes, 0);
        // A second array of the same length receives a copy, so the field never refers to the
        // scratch buffer versionBytes.
        version = new byte[versionBytes.Length];
        System.Array.Copy(versionBytes, 0, version, 0, version.Length);
        ada_test_finalize_pkg.__gnat_version = version;
        // Fixed constants, one per unit; their values are kept exactly as written.
        ada_test_finalize_pkg.test_finalizeB = 519331800;
        ada_test_finalize_pkg.system__standard_libraryB = 981097581;
        ada_test_finalize_pkg.system__standard_libraryS = 875816031;
        ada_test_finalize_pkg.adaS = 593099245;
        ada_test_finalize_pkg.ada__exceptionsB = 436098440;
        ada_test_finalize_pkg.ada__exceptionsS = 1444094182;
        ada_test_finalize_pkg.systemS = 582361469;
        ada_test_finalize_pkg.system__secondary_stackB = 160816720;
        ada_test_finalize_pkg.system__secondary_stackS = 1232546031;
        ada_test_finalize_pkg.system__soft_linksB = 1026286287;
        ada_test_finalize_pkg.system__soft_linksS = 932479734;
        ada_test_finalize_pkg.system__parametersB = 2061269670;
        ada_test_finalize_pkg.system__parametersS = 1650305916;
        ada_test_finalize_pkg.system__stack_checkingB = 1450123572;
        ada_test_finalize_pkg.system__stack_checkingS = 1931352942;
        ada_test_finalize_pkg.system__storage_elementsB = 119510013;
        ada_test_finalize_pkg.system__storage_elementsS = 833315908;
        ada_test_finalize_pkg.ada__finalization__list_controllerB = 1249190849;
        ada_test_finalize_pkg.ada__finalization__list_controllerS = 884156825;
        ada_test_finalize_pkg.ada__finalizationB = 1325499634;
        ada_test_finalize_pkg.ada__finalizationS = 168192472;
        ada_test_finalize_pkg.system__finalization_rootB = 643893297;
        ada_test_finalize_pkg.system__finalization_rootS = 886796199;
        ada_test_finalize_pkg.ada__streamsS = 2082856598;
        ada_test_finalize_pkg.ada__tagsB = 95149107;
        ada_test_finalize_pkg.ada__tagsS = 2053357581;
        ada_test_finalize_pkg.system__stream_attributesB = 509455516;
        ada_test_finalize_pkg.system__stream_attributesS = 817032253;
        ada_test_finalize_pkg.ada__io_exceptionsS = 872763286;
        ada_test_finalize_pkg.system__unsigned_typesS = 1511626848;
        ada_test_finalize_pkg.system__finalization_implementationB = 841771624;
        ada_test_finalize_pkg.system__finalization_implementationS = 1763284694;
        ada_test_finalize_pkg.ada__stringsS = 641930707;
        ada_test_finalize_pkg.ada__strings__unboundedB = 1776138232;
        ada_test_finalize_pkg.ada__strings__unboundedS = 547139394;
        ada_test_finalize_pkg.ada__strings__fixedB = 77221976;
        ada_test_finalize_pkg.ada__strings__fixedS = 1015309854;
        ada_test_finalize_pkg.ada__strings__mapsB = 1105285928;
        ada_test_finalize_pkg.ada__strings__mapsS = 318343915;
        ada_test_finalize_pkg.system__bit_opsB = 2051433172;
        ada_test_finalize_pkg.system__bit_opsS = 1698529080;
        ada_test_finalize_pkg.gnatS = 359284943;
        ada_test_finalize_pkg.gnat__exceptionsS = 1226205300;
        ada_test_finalize_pkg.ada__charactersS = 462953863;
        ada_test_finalize_pkg.ada__characters__latin_1S = 374888597;
        ada_test_finalize_pkg.ada__strings__searchB = 437197172;
        ada_test_finalize_pkg.ada__strings__searchS = 1233344223;
    }

    /// <summary>
    /// Runs finalization of the global list with the elaboration code raised to 1 and then lowered
    /// to 0. adainit also passes this method's address to GNAT_libc.
    /// </summary>
    public static void adafinal() {
        ada_test_finalize_pkg.__gnat_elab_final_code = 1;
        system.finalization_implementation_pkg.finalize_global_list();
        ada_test_finalize_pkg.__gnat_elab_final_code = 0;
    }

    public static unsafe void adainit() {
        // Only the first call continues. The flag is set on the next line, before
        // __gnat_set_globals and the elaboration calls, so a call made during them also returns
        // here.
        if (ada_test_finalize_pkg.ada_init_flag) {
            return;
        }
        ada_test_finalize_pkg.ada_init_flag = true;
        // Takes the address of adafinal as an unmanaged function pointer, which needs the unsafe
        // context on this method, and passes it along with fixed values and two false flags.
        mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, (nint)(delegate*<void>)(&ada_test_finalize_pkg.adafinal), false, false);
        // From here to the end, every unit is elaborated in one fixed sequence. Units with only a
        // spec part run just _elabs, and every unit with both parts runs _elabs before its own
        // _elabb. For example, system.standard_library_pkg._elabs comes before storage_elements,
        // stack_checking and soft_links, while its _elabb waits until after soft_links_pkg._elabb.
        ada_test_finalize_pkg.__gnat_elab_final_code = 1;
        ada_pkg._elabs();
        ada.characters_pkg._elabs();
        ada.characters.latin_1_pkg._elabs();
        ada.io_exceptions_pkg._elabs();
        ada.strings_pkg._elabs();
        gnat_pkg._elabs();
        system_pkg._elabs();
        ada.exceptions_pkg._elabs();
        ada.tags_pkg._elabs();
        ada.streams_pkg._elabs();
        gnat.exceptions_pkg._elabs();
        system.bit_ops_pkg._elabs();
        system.parameters_pkg._elabs();
        system.parameters_pkg._elabb();
        system.secondary_stack_pkg._elabs();
        system.secondary_stack_pkg._elabb();
        system.standard_library_pkg._elabs();
        system.storage_elements_pkg._elabs();
        system.storage_elements_pkg._elabb();
        system.stack_checking_pkg._elabs();
        system.stack_checking_pkg._elabb();
        system.soft_links_pkg._elabs();
        system.soft_links_pkg._elabb();
        system.standard_library_pkg._elabb();
        ada.tags_pkg._elabb();
        ada.exceptions_pkg._elabb();
        system.unsigned_types_pkg._elabs();
        system.bit_ops_pkg._elabb();
        ada.strings.maps_pkg._elabs();
        ada.strings.maps_pkg._elabb();
        ada.strings.fixed_pkg._elabs();
        ada.strings.search_pkg._elabs();
        ada.strings.search_pkg._elabb();
        ada.strings.fixed_pkg._elabb();
        system.stream_attributes_pkg._elabs();
        system.stream_attributes_pkg._elabb();
        system.finalization_root_pkg._elabs();
        system.finalization_root_pkg._elabb();
        system.finalization_implementation_pkg._elabs();
        system.finalization_implementation_pkg._elabb();
        ada.finalization_pkg._elabs();
        ada.finalization_pkg._elabb();
        ada.finalization.list_controller_pkg._elabs();
        ada.finalization.list_controller_pkg._elabb();
        ada.strings.unbounded_pkg._elabs();
        ada.strings.unbounded_pkg._elabb();
        // Cleared only when every step above returns. An exception leaves it at 1 with
        // ada_init_flag still true, so a retried adainit returns immediately.
        ada_test_finalize_pkg.__gnat_elab_final_code = 0;
    }

    /// <summary>
    /// Clears the adainit guard, so the next adainit call repeats the registration and the whole
    /// elaboration sequence.
    /// </summary>
    public static void _elabb() {
        ada_test_finalize_pkg.ada_init_flag = false;
    }
}
