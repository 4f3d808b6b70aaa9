/// <summary>
/// Starts up, runs and shuts down a console program that asks for a name, echoes it, then writes a
/// greeting and calendar values to timeinfo.txt. main stores the arguments and command name, then
/// calls adainit, run and adafinal in that order. adainit fills the version bytes and the integer
/// fields through _elabs, then runs a fixed sequence of package _elabs and _elabb calls, guarded by
/// ada_init_flag. __gnat_elab_final_code is shared state that is 1 while initialization or
/// finalization is under way and 0 otherwise. run's handler records and saves any exception, calls
/// _clean, then re-raises the saved occurrence.
/// </summary>
public sealed class ada_hello_file_pkg
{
    /// <summary>
    /// Set to 1 by adainit and adafinal for the length of their work and back to 0 when they
    /// finish; _elabs also sets it to 0 first.
    /// </summary>
    public static int __gnat_elab_final_code;
    /// <summary>
    /// Filled by _elabs with a fresh array holding the bytes of the version literal.
    /// </summary>
    public static byte[] __gnat_version;
    /// <summary>
    /// Each B and S field below gets a fixed integer in _elabs, stored exactly as written.
    /// </summary>
    public static int hello_fileB;
    public static int system__standard_libraryB;
    public static int system__standard_libraryS;
    public static int adaS;
    public static int ada__calendarB;
    public static int ada__calendarS;
    public static int interfacesS;
    public static int systemS;
    public static int system__arith_64B;
    public static int system__arith_64S;
    public static int gnatS;
    public static int gnat__exceptionsS;
    public static int system__os_primitivesB;
    public static int system__os_primitivesS;
    public static int interfaces__javaS;
    public static int system__soft_linksB;
    public static int system__soft_linksS;
    public static int system__parametersB;
    public static int system__parametersS;
    public static int system__secondary_stackB;
    public static int system__secondary_stackS;
    public static int ada__exceptionsB;
    public static int ada__exceptionsS;
    public static int system__stack_checkingB;
    public static int system__stack_checkingS;
    public static int system__storage_elementsB;
    public static int system__storage_elementsS;
    public static int ada__float_text_ioB;
    public static int ada__float_text_ioS;
    public static int ada__text_ioB;
    public static int ada__text_ioS;
    public static int ada__streamsS;
    public static int ada__tagsB;
    public static int ada__tagsS;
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
    public static int ada__text_io__float_auxB;
    public static int ada__text_io__float_auxS;
    public static int ada__text_io__generic_auxB;
    public static int ada__text_io__generic_auxS;
    public static int system__img_realB;
    public static int system__img_realS;
    public static int system__fat_llfS;
    public static int system__assertionsB;
    public static int system__assertionsS;
    public static int system__img_lluB;
    public static int system__img_lluS;
    public static int system__img_unsB;
    public static int system__img_unsS;
    public static int system__powten_tableS;
    public static int system__val_realB;
    public static int system__val_realS;
    public static int system__exn_llfS;
    public static int system__exn_genB;
    public static int system__exn_genS;
    public static int system__val_utilB;
    public static int system__val_utilS;
    public static int gnat__case_utilB;
    public static int gnat__case_utilS;
    public static int ada__integer_text_ioB;
    public static int ada__integer_text_ioS;
    public static int ada__text_io__integer_auxB;
    public static int ada__text_io__integer_auxS;
    public static int system__img_biuB;
    public static int system__img_biuS;
    public static int system__img_intB;
    public static int system__img_intS;
    public static int system__img_llbB;
    public static int system__img_llbS;
    public static int system__img_lliB;
    public static int system__img_lliS;
    public static int system__img_llwB;
    public static int system__img_llwS;
    public static int system__img_wiuB;
    public static int system__img_wiuS;
    public static int system__val_intB;
    public static int system__val_intS;
    public static int system__val_unsB;
    public static int system__val_unsS;
    public static int system__val_lliB;
    public static int system__val_lliS;
    public static int system__val_lluB;
    public static int system__val_lluS;
    public static int system__string_ops_concat_3B;
    public static int system__string_ops_concat_3S;
    public static int system__string_opsB;
    public static int system__string_opsS;
    /// <summary>
    /// Becomes true on the first adainit call so that later calls return at once; _elabb sets it
    /// back to false, which would let adainit run its whole sequence again.
    /// </summary>
    public static bool ada_init_flag;

    public static void _elabs()
    {
        __gnat_elab_final_code = 0;
        byte[] version;
        // getBytes copies 29 characters of the literal into this 29-byte buffer from offset 0. A
        // new array of the same length then receives a copy and becomes __gnat_version, so a
        // change to the literal's length must change both counts.
        byte[] version_text = new byte[29];
        mgnat.adalib.GNAT_libc.getBytes("GNAT Version: 1.1a (20000717)", 0, 29, version_text, 0);
        version = new byte[version_text.Length];
        System.Array.Copy(version_text, 0, version, 0, version.Length);
        __gnat_version = version;
        // The assignments follow the same order as the field declarations; each field gets one
        // fixed constant and nothing here derives or checks them.
        hello_fileB = 91649609;
        system__standard_libraryB = 981097581;
        system__standard_libraryS = 875816031;
        adaS = 593099245;
        ada__calendarB = 927220905;
        ada__calendarS = 759625061;
        interfacesS = 56090634;
        systemS = 582361469;
        system__arith_64B = 1713934079;
        system__arith_64S = 1681854141;
        gnatS = 359284943;
        gnat__exceptionsS = 1226205300;
        system__os_primitivesB = 772979726;
        system__os_primitivesS = 2141387884;
        interfaces__javaS = 2019238762;
        system__soft_linksB = 1026286287;
        system__soft_linksS = 932479734;
        system__parametersB = 2061269670;
        system__parametersS = 1650305916;
        system__secondary_stackB = 160816720;
        system__secondary_stackS = 1232546031;
        ada__exceptionsB = 436098440;
        ada__exceptionsS = 1444094182;
        system__stack_checkingB = 1450123572;
        system__stack_checkingS = 1931352942;
        system__storage_elementsB = 119510013;
        system__storage_elementsS = 833315908;
        ada__float_text_ioB = 1526020196;
        ada__float_text_ioS = 1418229377;
        ada__text_ioB = 1083940873;
        ada__text_ioS = 1760035807;
        ada__streamsS = 2082856598;
        ada__tagsB = 95149107;
        ada__tagsS = 2053357581;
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
        ada__text_io__float_auxB = 2079437342;
        ada__text_io__float_auxS = 1142599393;
        ada__text_io__generic_auxB = 1961717779;
        ada__text_io__generic_auxS = 643902374;
        system__img_realB = 850290120;
        system__img_realS = 1481307001;
        system__fat_llfS = 1293784112;
        system__assertionsB = 2123993716;
        system__assertionsS = 110062078;
        system__img_lluB = 1946200893;
        system__img_lluS = 1516323935;
        system__img_unsB = 1116350661;
        system__img_unsS = 1648154645;
        system__powten_tableS = 32063622;
        system__val_realB = 1996377001;
        system__val_realS = 1700774903;
        system__exn_llfS = 1296173777;
        system__exn_genB = 1913989473;
        system__exn_genS = 404131997;
        system__val_utilB = 1140369292;
        system__val_utilS = 1094095896;
        gnat__case_utilB = 1088410181;
        gnat__case_utilS = 604748865;
        ada__integer_text_ioB = 1988059914;
        ada__integer_text_ioS = 2013408751;
        ada__text_io__integer_auxB = 1913046685;
        ada__text_io__integer_auxS = 1526536381;
        system__img_biuB = 2051614322;
        system__img_biuS = 1382611695;
        system__img_intB = 2043552551;
        system__img_intS = 50588236;
        system__img_llbB = 283626481;
        system__img_llbS = 501490356;
        system__img_lliB = 1953157255;
        system__img_lliS = 230281167;
        system__img_llwB = 1065325701;
        system__img_llwS = 2092668800;
        system__img_wiuB = 1672768348;
        system__img_wiuS = 875226362;
        system__val_intB = 880453107;
        system__val_intS = 1873967359;
        system__val_unsB = 341196139;
        system__val_unsS = 8483499;
        system__val_lliB = 896136693;
        system__val_lliS = 1343489191;
        system__val_lluB = 304529793;
        system__val_lluS = 2106925431;
        system__string_ops_concat_3B = 482097613;
        system__string_ops_concat_3S = 1809881440;
        system__string_opsB = 66284952;
        system__string_opsS = 520887464;
    }

    /// <summary>
    /// Runs the global finalization list with __gnat_elab_final_code at 1 for the duration. main
    /// calls it only after run returns normally, and adainit hands its address to
    /// __gnat_set_globals.
    /// </summary>
    public static void adafinal()
    {
        __gnat_elab_final_code = 1;
        system.finalization_implementation_pkg.finalize_global_list();
        __gnat_elab_final_code = 0;
    }

    /// <summary>
    /// Initializes the runtime once per process unless _elabb clears the flag. It needs the unsafe
    /// context only to take adafinal's address as a function pointer.
    /// </summary>
    public static unsafe void adainit()
    {
        if (ada_init_flag)
        {
            return;
        }

        // The flag is set before any elaboration work, so a call that re-enters adainit during the
        // sequence returns at once instead of starting over.
        ada_init_flag = true;
        // Passes fixed settings and a pointer to adafinal to the runtime before any package is
        // elaborated.
        mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, (nint)(delegate *<void>)(&adafinal), false, false);
        __gnat_elab_final_code = 1;
        // In this sequence each package's _elabs call comes before its _elabb call, and some
        // bodies wait for several later specs. For example, system.img_int_pkg's _elabb runs only
        // after the secondary stack spec and body. Keep the relative order when adding or moving a
        // package.
        ada_pkg._elabs();
        ada.calendar_pkg._elabs();
        ada.io_exceptions_pkg._elabs();
        gnat_pkg._elabs();
        gnat.case_util_pkg._elabs();
        gnat.case_util_pkg._elabb();
        interfaces_pkg._elabs();
        interfaces.java_pkg._elabs();
        system_pkg._elabs();
        ada.exceptions_pkg._elabs();
        ada.tags_pkg._elabs();
        ada.streams_pkg._elabs();
        gnat.exceptions_pkg._elabs();
        system.arith_64_pkg._elabs();
        system.arith_64_pkg._elabb();
        system.assertions_pkg._elabs();
        system.assertions_pkg._elabb();
        system.exn_gen_pkg._elabs();
        system.exn_gen_pkg._elabb();
        system.img_int_pkg._elabs();
        system.img_lli_pkg._elabs();
        system.img_real_pkg._elabs();
        system.os_primitives_pkg._elabs();
        system.os_primitives_pkg._elabb();
        system.parameters_pkg._elabs();
        system.parameters_pkg._elabb();
        interfaces.c_streams_pkg._elabs();
        interfaces.c_streams_pkg._elabb();
        system.powten_table_pkg._elabs();
        system.secondary_stack_pkg._elabs();
        system.secondary_stack_pkg._elabb();
        system.img_lli_pkg._elabb();
        system.img_int_pkg._elabb();
        system.standard_library_pkg._elabs();
        system.storage_elements_pkg._elabs();
        system.storage_elements_pkg._elabb();
        system.stack_checking_pkg._elabs();
        system.stack_checking_pkg._elabb();
        system.soft_links_pkg._elabs();
        system.soft_links_pkg._elabb();
        // The standard library body runs only after the storage elements, stack checking and soft
        // links packages are fully done, and the tags, exceptions and calendar bodies follow it.
        system.standard_library_pkg._elabb();
        ada.tags_pkg._elabb();
        ada.exceptions_pkg._elabb();
        ada.calendar_pkg._elabb();
        system.exn_llf_pkg._elabs();
        system.string_ops_pkg._elabs();
        system.string_ops_pkg._elabb();
        system.string_ops_concat_3_pkg._elabs();
        system.string_ops_concat_3_pkg._elabb();
        system.unsigned_types_pkg._elabs();
        system.fat_llf_pkg._elabs();
        system.img_biu_pkg._elabs();
        system.img_biu_pkg._elabb();
        system.img_llb_pkg._elabs();
        system.img_llb_pkg._elabb();
        system.img_llu_pkg._elabs();
        system.img_llu_pkg._elabb();
        system.img_llw_pkg._elabs();
        system.img_llw_pkg._elabb();
        system.img_uns_pkg._elabs();
        system.img_uns_pkg._elabb();
        // The img_real body waits until the unsigned, biu, llb, llu, llw and uns image packages
        // are done.
        system.img_real_pkg._elabb();
        system.img_wiu_pkg._elabs();
        system.img_wiu_pkg._elabb();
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
        // Text I/O is elaborated after file I/O and the finalization packages; the float and
        // integer text I/O packages come after it.
        ada.text_io_pkg._elabs();
        ada.text_io_pkg._elabb();
        ada.text_io.float_aux_pkg._elabs();
        ada.float_text_io_pkg._elabs();
        ada.float_text_io_pkg._elabb();
        ada.text_io.generic_aux_pkg._elabs();
        ada.text_io.generic_aux_pkg._elabb();
        ada.text_io.integer_aux_pkg._elabs();
        ada.integer_text_io_pkg._elabs();
        ada.integer_text_io_pkg._elabb();
        // The val_* specs run first and their bodies run in reverse order, val_util's first and
        // val_int's last. integer_aux's body sits after the val_int and val_lli specs, and
        // float_aux's body after the val_llu and val_real specs.
        system.val_int_pkg._elabs();
        system.val_lli_pkg._elabs();
        ada.text_io.integer_aux_pkg._elabb();
        system.val_llu_pkg._elabs();
        system.val_real_pkg._elabs();
        ada.text_io.float_aux_pkg._elabb();
        system.val_uns_pkg._elabs();
        system.val_util_pkg._elabs();
        system.val_util_pkg._elabb();
        system.val_uns_pkg._elabb();
        system.val_real_pkg._elabb();
        system.val_llu_pkg._elabb();
        system.val_lli_pkg._elabb();
        system.val_int_pkg._elabb();
        // Reset only when every call above returns; an exception leaves it at 1 with ada_init_flag
        // already true.
        __gnat_elab_final_code = 0;
    }

    /// <summary>
    /// Only clears ada_init_flag; it does not undo anything adainit elaborated.
    /// </summary>
    public static void _elabb()
    {
        ada_init_flag = false;
    }
}

/// <summary>
/// Adds no members to Ada_AR; run creates one per call and passes it to _clean on both the normal
/// and the exceptional path.
/// </summary>
public class __AR_hello_file_class : mgnat.adalib.Ada_AR
{
}

public class hello_file
{
    /// <summary>
    /// Empty, as is _elabb below: hello_file has no state of its own to set up.
    /// </summary>
    public static void _elabs()
    {
    }

    public static void _elabb()
    {
    }

    /// <summary>
    /// Reads one line from input, prints it back twice with a suffix, then creates timeinfo.txt,
    /// makes it the text_io output and writes a greeting plus the current and a fixed year, month
    /// and day.
    /// </summary>
    public static void run()
    {
        __AR_hello_file_class activation_record = new __AR_hello_file_class();
        long now;
        ada.text_io.text_afcb output_file;
        byte[] name_buffer;
        int last;
        byte[] prompt;
        mgnat.adalib.Int last_ref;
        int echo_length;
        byte[] echo;
        int reply_length;
        byte[] reply_name;
        byte[] reply_suffix;
        mgnat.adalib.Acc file_ref;
        object saved_occurrence;
        mgnat.adalib.Acc occurrence_ref;
        byte[] file_name, form, greeting, year_label, month_label, day_label, second_label, check_label, fixed_year_label, fixed_month_label, fixed_day_label;
        try
        {
            now = 0;
            output_file = null;
            // Holds at most 80 characters; array index 0 matches Ada index 1, so the copies below
            // start at offset 0.
            name_buffer = new byte[80];
            last = 0;
            prompt = new byte[17];
            mgnat.adalib.GNAT_libc.getBytes("Enter your name: ", 0, 17, prompt, 0);
            ada.text_io_pkg.put__4(prompt, 1, 17);
            // get_line__2 hands back the index of the last stored character through this wrapper,
            // which is read into last right after the call.
            last_ref = new mgnat.adalib.Int();
            ada.text_io_pkg.get_line__2(name_buffer, 1, 80, last_ref);
            last = last_ref.all;
            // Only a count above 80 raises here: last of 0 or 80 passes, 81 raises a
            // constraint_error tagged with the source location.
            if (((last) >= 1 && (last) > 80))
            {
                throw new mgnat.adalib.constraint_error("hello_file.adb:17");
            }

            // echo_length equals last; the array size is clamped below so a negative count gives
            // an empty array instead of a failed allocation.
            echo_length = last;
            int echo_size = echo_length;
            if (((echo_length) < 0))
            {
                echo_size = 0;
            }

            echo = new byte[echo_size];
            // Copies the first echo.Length bytes of the buffer; for input "Ann", last is 3 and
            // put_line__2 prints "Ann".
            System.Array.Copy(name_buffer, 0, echo, 0, echo.Length);
            ada.text_io_pkg.put_line__2(echo, 1, echo_length);
            // The same bound check is repeated before the reply slice is taken from the buffer.
            if (((last) >= 1 && (last) > 80))
            {
                throw new mgnat.adalib.constraint_error("hello_file.adb:18");
            }

            reply_length = last;
            int reply_size = reply_length;
            if (((reply_length) < 0))
            {
                reply_size = 0;
            }

            // Built the same way as echo, with its own length and a negative count clamped to 0.
            reply_name = new byte[reply_size];
            System.Array.Copy(name_buffer, 0, reply_name, 0, reply_name.Length);
            reply_suffix = new byte[29];
            // The suffix literal has 29 characters, which matches the buffer size and its bound.
            mgnat.adalib.GNAT_libc.getBytes(", please look in timeinfo.txt", 0, 29, reply_suffix, 0);
            // The digits of last come from image_integer, so for "Ann" the reply ends with the
            // image of 3.
            byte[] last_image = system.img_int_pkg.image_integer(last);
            // All three parts are joined in one call, and the whole result is put.
            byte[] reply = system.string_ops_concat_3_pkg.str_concat_3(reply_name, 1, reply_length, reply_suffix, 1, 29, last_image, 1, last_image.Length);
            // For "Ann" the line starts "Ann, please look in timeinfo.txt" and ends with the image
            // of 3.
            ada.text_io_pkg.put_line__2(reply, 1, reply.Length);
            // create writes the new file object back through this wrapper, which starts out
            // holding null.
            file_ref = new mgnat.adalib.Acc();
            file_ref.all = output_file;
            file_name = new byte[12];
            mgnat.adalib.GNAT_libc.getBytes("timeinfo.txt", 0, 12, file_name, 0);
            // An empty form string is passed, so creation uses the defaults. Mode 2 is out.
            form = new byte[0];
            ada.text_io_pkg.create(file_ref, 2, file_name, 1, 12, form, 1, 0);
            // The file object is read back from the wrapper after create has set it.
            output_file = (ada.text_io.text_afcb)file_ref.all;
            // From here on the put, put_line and new_line calls pass no file argument; this
            // assignment makes the new file the text_io output, as the earlier message tells the
            // user.
            ada.text_io_pkg.output = output_file;
            greeting = new byte[15];
            mgnat.adalib.GNAT_libc.getBytes("hello Ada .NET!", 0, 15, greeting, 0);
            ada.text_io_pkg.put_line__2(greeting, 1, 15);
            // The clock is read once, so the year, month, day and seconds printed below all
            // describe the same instant.
            now = ada.calendar_pkg.clock();
            year_label = new byte[12];
            mgnat.adalib.GNAT_libc.getBytes("The year is ", 0, 12, year_label, 0);
            ada.text_io_pkg.put__4(year_label, 1, 12);
            // year, month and day each take the same value now and return an integer that put__2
            // prints with width 0 and the default base.
            ada.integer_text_io_pkg.put__2(ada.calendar_pkg.year(now), 0, ada.integer_text_io_pkg.default_base);
            ada.text_io_pkg.new_line__2(1);
            month_label = new byte[13];
            mgnat.adalib.GNAT_libc.getBytes("The month is ", 0, 13, month_label, 0);
            ada.text_io_pkg.put__4(month_label, 1, 13);
            ada.integer_text_io_pkg.put__2(ada.calendar_pkg.month(now), 0, ada.integer_text_io_pkg.default_base);
            ada.text_io_pkg.new_line__2(1);
            day_label = new byte[11];
            mgnat.adalib.GNAT_libc.getBytes("The day is ", 0, 11, day_label, 0);
            ada.text_io_pkg.put__4(day_label, 1, 11);
            ada.integer_text_io_pkg.put__2(ada.calendar_pkg.day(now), 0, ada.integer_text_io_pkg.default_base);
            ada.text_io_pkg.new_line__2(1);
            second_label = new byte[14];
            mgnat.adalib.GNAT_libc.getBytes("The second is ", 0, 14, second_label, 0);
            ada.text_io_pkg.put__4(second_label, 1, 14);
            // The value from seconds is multiplied by the constant in double precision, then
            // narrowed to float before put__2 prints it with arguments 1, 2 and 0.
            ada.float_text_io_pkg.put__2(((float)(ada.calendar_pkg.seconds(now) * 9.999999717180685e-10)), 1, 2, 0);
            ada.text_io_pkg.new_line__2(1);
            // now is replaced by a fixed time built by time_of from 2002, 2, 2 and 0, so the three
            // values printed below come from it rather than the clock.
            now = ada.calendar_pkg.time_of(2002, 2, 2, 0);
            check_label = new byte[30];
            mgnat.adalib.GNAT_libc.getBytes("You should see 2002, 2 and 2. ", 0, 30, check_label, 0);
            ada.text_io_pkg.put_line__2(check_label, 1, 30);
            fixed_year_label = new byte[12];
            mgnat.adalib.GNAT_libc.getBytes("The year is ", 0, 12, fixed_year_label, 0);
            ada.text_io_pkg.put__4(fixed_year_label, 1, 12);
            ada.integer_text_io_pkg.put__2(ada.calendar_pkg.year(now), 0, ada.integer_text_io_pkg.default_base);
            ada.text_io_pkg.new_line__2(1);
            fixed_month_label = new byte[13];
            mgnat.adalib.GNAT_libc.getBytes("The month is ", 0, 13, fixed_month_label, 0);
            ada.text_io_pkg.put__4(fixed_month_label, 1, 13);
            ada.integer_text_io_pkg.put__2(ada.calendar_pkg.month(now), 0, ada.integer_text_io_pkg.default_base);
            ada.text_io_pkg.new_line__2(1);
            fixed_day_label = new byte[11];
            mgnat.adalib.GNAT_libc.getBytes("The day is ", 0, 11, fixed_day_label, 0);
            ada.text_io_pkg.put__4(fixed_day_label, 1, 11);
            ada.integer_text_io_pkg.put__2(ada.calendar_pkg.day(now), 0, ada.integer_text_io_pkg.default_base);
            ada.text_io_pkg.new_line__2(1);
            // On the normal path _clean runs once here; the handler below calls it on the
            // exceptional path.
            _clean(activation_record);
        }
        catch (System.Exception error)
        {
            // Registers the caught exception as the current occurrence so that get_current_excep
            // can return it on the next line.
            system.soft_links_pkg.update_exception(error);
            saved_occurrence = null;
            occurrence_ref = new mgnat.adalib.Acc();
            // The current occurrence is copied into occurrence_ref before _clean runs, so the
            // re-raise uses a saved copy.
            ada.exceptions_pkg.save_occurrence(occurrence_ref, system.soft_links_pkg.get_current_excep().all);
            saved_occurrence = occurrence_ref.all;
            // Cleanup runs before the saved occurrence is raised again, so it happens whether or
            // not the exception is later handled.
            _clean(activation_record);
            // Raises the saved occurrence again, so the failure leaves run and, in turn, main.
            mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
            _clean(activation_record);
        }
    }

    /// <summary>
    /// Has no body; the activation record it receives carries nothing to release.
    /// </summary>
    public static void _clean(__AR_hello_file_class __AR_SL)
    {
    }

    /// <summary>
    /// adafinal runs only if run returns normally; an exception from run leaves main before
    /// finalization.
    /// </summary>
    public static void main(string[] args)
    {
        // The arguments and command name are stored before adainit, so they are already in place
        // during elaboration.
        mgnat.adalib.GNAT_libc.gnat_argv = args;
        mgnat.adalib.GNAT_libc.command_name = "hello_file";
        // Elaboration must finish before run, since run uses text_io, calendar and the image
        // packages that adainit sets up.
        ada_hello_file_pkg.adainit();
        run();
        ada_hello_file_pkg.adafinal();
    }
}
