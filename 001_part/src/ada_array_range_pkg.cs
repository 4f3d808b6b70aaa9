/*
 * Sets up the Ada runtime units before the program's own code runs and tears them down afterwards.
 * adainit runs at most once while ada_init_flag stays set: it passes fixed settings and a pointer
 * to adafinal to GNAT_libc, then calls each runtime unit's _elabs and, where one exists, its
 * _elabb in a fixed order. adafinal runs the global finalization list. __gnat_elab_final_code is 1
 * while either phase is running and 0 afterwards. _elabs here fills only this class's own static
 * fields, and _elabb clears the init flag.
 */
using mgnat.adalib;

public sealed class ada_array_range_pkg
{
    /// <summary>
    /// Is 1 while adainit's elaboration calls or adafinal's finalization call run, and 0 otherwise;
    /// _elabs also resets it to 0.
    /// </summary>
    public static int __gnat_elab_final_code;

    /// <summary>
    /// Holds a byte copy of the text literal written in _elabs, and stays null until _elabs runs.
    /// </summary>
    public static byte[] __gnat_version;

    /// <summary>
    /// Each int field below is named after a runtime unit with a B or S suffix and gets a fixed
    /// constant in _elabs; nothing in this class reads them.
    /// </summary>
    public static int array_rangeB;

    public static int system__standard_libraryB;

    public static int system__standard_libraryS;

    public static int adaS;

    public static int ada__text_ioB;

    public static int ada__text_ioS;

    public static int ada__streamsS;

    public static int ada__tagsB;

    public static int ada__tagsS;
    public static int system__secondary_stackB;

    public static int system__secondary_stackS;

    public static int systemS;

    public static int system__soft_linksB;

    public static int system__soft_linksS;

    public static int system__parametersB;

    public static int system__parametersS;

    public static int ada__exceptionsB;

    public static int ada__exceptionsS;

    public static int system__stack_checkingB;

    public static int system__stack_checkingS;

    public static int system__storage_elementsB;

    public static int system__storage_elementsS;

    public static int interfacesS;

    public static int interfaces__c_streamsB;

    public static int interfaces__c_streamsS;

    public static int system__file_ioB;

    public static int system__file_ioS;

    public static int ada__finalizationB;

    public static int ada__finalizationS;

    public static int system__finalization_rootB;

    public static int system__finalization_rootS;

    public static int system__stream_attributesB;

    public static int system__stream_attributesS;

    public static int ada__io_exceptionsS;

    public static int system__unsigned_typesS;

    public static int system__finalization_implementationB;

    public static int system__finalization_implementationS;

    public static int system__file_control_blockS;

    public static int ada__finalization__list_controllerB;

    public static int ada__finalization__list_controllerS;

    /// <summary>
    /// Guards adainit against repeated runs: it is set on the first entry and cleared only by
    /// _elabb.
    /// </summary>
    public static bool ada_init_flag;
    static ada_array_range_pkg()
    {
    }

    /// <summary>
    /// Only assigns this class's static fields and calls into no other unit; adainit does not call
    /// it.
    /// </summary>
    public static void _elabs()
    {
        byte[] b;
        byte[] s;

        __gnat_elab_final_code = 0;

        // The buffer size and the count passed to getBytes both match the literal's 29 characters.
        s = new byte[29];

        GNAT_libc.getBytes("GNAT Version: 1.1a (20000717)", 0, 29, s, 0);

        // The bytes are copied into a second array of equal length, so __gnat_version does not
        // share storage with s.
        b = new byte[s.Length];

        System.Array.Copy(s, 0, b, 0, b.Length);

        __gnat_version = b;

        // These constants are stored as given and are not interpreted anywhere in this class.
        array_rangeB = 453010934;

        system__standard_libraryB = 981097581;

        system__standard_libraryS = 875816031;

        adaS = 593099245;

        ada__text_ioB = 1083940873;

        ada__text_ioS = 1760035807;

        ada__streamsS = 2082856598;

        ada__tagsB = 95149107;

        ada__tagsS = 2053357581;

        system__secondary_stackB = 160816720;

        system__secondary_stackS = 1232546031;

        systemS = 582361469;

        system__soft_linksB = 1026286287;

        system__soft_linksS = 932479734;

        system__parametersB = 2061269670;

        system__parametersS = 1650305916;

        ada__exceptionsB = 436098440;

        ada__exceptionsS = 1444094182;

        system__stack_checkingB = 1450123572;

        system__stack_checkingS = 1931352942;

        system__storage_elementsB = 119510013;

        system__storage_elementsS = 833315908;

        interfacesS = 56090634;

        interfaces__c_streamsB = 967237088;

        interfaces__c_streamsS = 1668618400;

        system__file_ioB = 1193643978;

        system__file_ioS = 527100128;

        ada__finalizationB = 1325499634;

        ada__finalizationS = 168192472;

        system__finalization_rootB = 643893297;

        system__finalization_rootS = 886796199;

        system__stream_attributesB = 509455516;

        system__stream_attributesS = 817032253;

        ada__io_exceptionsS = 872763286;

        system__unsigned_typesS = 1511626848;

        system__finalization_implementationB = 841771624;

        system__finalization_implementationS = 1763284694;

        system__file_control_blockS = 23784878;

        ada__finalization__list_controllerB = 1249190849;

        ada__finalization__list_controllerS = 884156825;

        /* End elaboration code */
    }

    public static void adafinal()
    {
        // The flag is 1 only while the global finalization list runs and goes back to 0 once that
        // call returns.
        __gnat_elab_final_code = 1;
        system.finalization_implementation_pkg.finalize_global_list();
        __gnat_elab_final_code = 0;
    }

    public unsafe static void adainit()
    {
        // A repeat call returns at once, so elaboration runs at most once until _elabb clears the
        // flag.
        if (ada_init_flag) return;

        // The flag is set before any elaboration starts, so a call to adainit made during
        // elaboration also returns early.
        ada_init_flag = true;

        // Passes adafinal's address as an unmanaged function pointer, which is why this method is
        // marked unsafe; all other arguments are fixed constants.
        GNAT_libc.__gnat_set_globals(
-1, -1, (byte)'b',
(byte)' ', (byte)' ', (byte)' ',
(nint)(delegate*<void>) &adafinal, false,
false);

        /* BEGIN ELABORATION CODE */
        __gnat_elab_final_code = 1;
        // The order must be kept: each unit's _elabs comes before its _elabb, and some bodies are
        // deferred. For example, system.standard_library's _elabb waits until after soft_links,
        // and the tags and exceptions bodies run only after the system units. Moving a body
        // earlier changes what has been set up when it runs.
        ada_pkg._elabs();
        ada.io_exceptions_pkg._elabs();
        interfaces_pkg._elabs();
        system_pkg._elabs();
        ada.exceptions_pkg._elabs();
        ada.tags_pkg._elabs();
        ada.streams_pkg._elabs();
        system.parameters_pkg._elabs();
        system.parameters_pkg._elabb();
        interfaces.c_streams_pkg._elabs();
        interfaces.c_streams_pkg._elabb();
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
        system.file_control_block_pkg._elabs();
        system.file_io_pkg._elabs();
        system.file_io_pkg._elabb();
        ada.text_io_pkg._elabs();
        ada.text_io_pkg._elabb();

        // The flag is cleared only after the last unit, ada.text_io, has finished elaborating.
        __gnat_elab_final_code = 0;
    }

    /// <summary>
    /// Clearing the flag lets a later adainit call run the whole elaboration sequence again.
    /// </summary>
    public static void _elabb()
    {
        ada_init_flag = false;
    }
}
