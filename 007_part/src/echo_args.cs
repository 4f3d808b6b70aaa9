/*
 * Runs a console program that prints its own command name, the number of command-line arguments,
 * and then each argument in quotes on one line, and waits for Enter before exiting. main stores
 * the .NET args and a fixed command name in GNAT_libc, then runs adainit, the body in a, and
 * adafinal, in that order. adainit is guarded by ada_init_flag, so repeated calls do nothing until
 * _elabb clears the flag. It elaborates each library unit in a fixed sequence, and adafinal later
 * finalizes the global list. Exceptions raised in the body are saved as occurrences, cleanup runs,
 * and the occurrence is reraised.
 */
using System;
using mgnat.adalib;

/// <summary>
/// Holds the program-wide init and final state: one static integer per listed unit, a version byte
/// array, the phase marker __gnat_elab_final_code and the init guard, plus the adainit and adafinal
/// entry points.
/// </summary>
public sealed class ada_echo_args_pkg {
    /// <summary>
    /// Set to 1 only while adainit elaborates units or adafinal finalizes, and back to 0 when each
    /// finishes; if a step throws, it stays at 1.
    /// </summary>
    public static int __gnat_elab_final_code;
    /// <summary>
    /// Filled as a byte array of ASCII characters, not a string, by _elabs.
    /// </summary>
    public static byte[] __gnat_version;
    public static int echo_argsB;
    public static int system__standard_libraryB;
    public static int system__standard_libraryS;
    public static int adaS;
    public static int ada__command_lineB;
    public static int ada__command_lineS;
    public static int systemS;
    public static int system__secondary_stackB;
    public static int system__secondary_stackS;
    public static int ada__exceptionsB;
    public static int ada__exceptionsS;
    public static int system__soft_linksB;
    public static int system__soft_linksS;
    public static int system__parametersB;
    public static int system__parametersS;
    public static int system__stack_checkingB;
    public static int system__stack_checkingS;
    public static int system__storage_elementsB;
    public static int system__storage_elementsS;
    public static int ada__integer_text_ioB;
    public static int ada__integer_text_ioS;
    public static int ada__text_ioB;
    public static int ada__text_ioS;
    public static int ada__streamsS;
    public static int ada__tagsB;
    public static int ada__tagsS;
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
    public static int ada__text_io__integer_auxB;
    public static int ada__text_io__integer_auxS;
    public static int ada__text_io__generic_auxB;
    public static int ada__text_io__generic_auxS;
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
    public static int system__val_utilB;
    public static int system__val_utilS;
    public static int gnatS;
    public static int gnat__case_utilB;
    public static int gnat__case_utilS;
    public static int system__val_lliB;
    public static int system__val_lliS;
    public static int system__val_lluB;
    public static int system__val_lluS;
    public static int ada__numericsS;
    public static int ada__numerics__elementary_functionsB;
    public static int ada__numerics__elementary_functionsS;
    public static int ada__numerics__auxS;
    public static int system__exn_fltS;
    public static int system__exn_genB;
    public static int system__exn_genS;
    public static int system__fat_fltS;
    public static int system__assertionsB;
    public static int system__assertionsS;
    public static int system__string_opsB;
    public static int system__string_opsS;
    public static int system__string_ops_concat_3B;
    public static int system__string_ops_concat_3S;
    /// <summary>
    /// Guard for adainit: false by default, set true on the first call, and reset to false only by
    /// _elabb.
    /// </summary>
    public static bool ada_init_flag;
    
    /// <summary>
    /// Sets the phase marker to 0, fills the version bytes and stores a fixed integer for each
    /// named unit. Nothing else in this class reads these fields.
    /// </summary>
    public static void _elabs()
    {
        __gnat_elab_final_code = 0;
        __gnat_version = new byte[] { (byte)'G', (byte)'N', (byte)'A', (byte)'T', (byte)' ', (byte)'V', (byte)'e', (byte)'r', (byte)'s', (byte)'i', (byte)'o', (byte)'n', (byte)':', (byte)' ', (byte)'1', (byte)'.', (byte)'1', (byte)'a', (byte)' ', (byte)'(', (byte)'2', (byte)'0', (byte)'0', (byte)'0', (byte)'0', (byte)'7', (byte)'1', (byte)'7', (byte)')' };
        echo_argsB = 1049107688;
        system__standard_libraryB = 981097581;
        system__standard_libraryS = 875816031;
        adaS = 593099245;
        ada__command_lineB = 415922822;
        ada__command_lineS = 687903995;
        systemS = 582361469;
        system__secondary_stackB = 160816720;
        system__secondary_stackS = 1232546031;
        ada__exceptionsB = 436098440;
        ada__exceptionsS = 1444094182;
        system__soft_linksB = 1026286287;
        system__soft_linksS = 932479734;
        system__parametersB = 2061269670;
        system__parametersS = 1650305916;
        system__stack_checkingB = 1450123572;
        system__stack_checkingS = 1931352942;
        system__storage_elementsB = 119510013;
        system__storage_elementsS = 833315908;
        ada__integer_text_ioB = 1988059914;
        ada__integer_text_ioS = 2013408751;
        ada__text_ioB = 1083940873;
        ada__text_ioS = 1760035807;
        ada__streamsS = 2082856598;
        ada__tagsB = 95149107;
        ada__tagsS = 2053357581;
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
        ada__text_io__integer_auxB = 1913046685;
        ada__text_io__integer_auxS = 1526536381;
        ada__text_io__generic_auxB = 1961717779;
        ada__text_io__generic_auxS = 643902374;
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
        system__val_utilB = 1140369292;
        system__val_utilS = 1094095896;
        gnatS = 359284943;
        gnat__case_utilB = 1088410181;
        gnat__case_utilS = 604748865;
        system__val_lliB = 896136693;
        system__val_lliS = 1343489191;
        system__val_lluB = 304529793;
        system__val_lluS = 2106925431;
        ada__numericsS = 71512591;
        ada__numerics__elementary_functionsB = 1351251328;
        ada__numerics__elementary_functionsS = 1451226661;
        ada__numerics__auxS = 653034529;
        system__exn_fltS = 1898844674;
        system__exn_genB = 1913989473;
        system__exn_genS = 404131997;
        system__fat_fltS = 119723899;
        system__assertionsB = 2123993716;
        system__assertionsS = 110062078;
        system__string_opsB = 66284952;
        system__string_opsS = 520887464;
        system__string_ops_concat_3B = 482097613;
        system__string_ops_concat_3S = 1809881440;
    }
    
    /// <summary>
    /// Run by main after the body returns normally; its address is also passed to
    /// __gnat_set_globals during adainit.
    /// </summary>
    public static void adafinal()
    {
        // Marks the finalization phase while the global list is finalized; the reset below is
        // skipped if finalize_global_list throws.
        __gnat_elab_final_code = 1;
        system.finalization_implementation_pkg.finalize_global_list();
        __gnat_elab_final_code = 0;
    }
    
    /// <summary>
    /// Brings up the runtime once: it registers globals, then elaborates every library unit in
    /// dependency order. It needs unsafe because it takes a function pointer to adafinal.
    /// </summary>
    public static unsafe void adainit()
    {
        // A second call returns at once, so units are never elaborated twice unless _elabb has
        // reset the flag.
        if (ada_init_flag == true)
        {
            return;
        }
        // The flag is set before any elaboration runs, so a call that re-enters adainit during
        // elaboration returns at once instead of recursing.
        ada_init_flag = true;
        // The function pointer to adafinal is cast to nint because __gnat_set_globals takes it as
        // a native-sized integer.
        GNAT_libc.__gnat_set_globals(-1, -1, (byte)('b'), (byte)(' '), (byte)(' '), (byte)(' '), (nint)((delegate*<void>)(&adafinal)), false, false);
        // Marks the elaboration phase until the final reset at the end of this method.
        __gnat_elab_final_code = 1;
        // The order below matters: each unit's _elabb comes after its own _elabs, and some body
        // elaborations are deferred. For example, img_int and img_lli bodies run only after
        // secondary_stack is elaborated, and command_line's body only after img_int's. Moving a
        // call could run a unit before what it relies on.
        ada_pkg._elabs();
        ada.command_line_pkg._elabs();
        ada.io_exceptions_pkg._elabs();
        ada.numerics_pkg._elabs();
        ada.numerics.aux_pkg._elabs();
        gnat_pkg._elabs();
        gnat.case_util_pkg._elabs();
        gnat.case_util_pkg._elabb();
        interfaces_pkg._elabs();
        system_pkg._elabs();
        ada.exceptions_pkg._elabs();
        ada.tags_pkg._elabs();
        ada.streams_pkg._elabs();
        system.assertions_pkg._elabs();
        system.assertions_pkg._elabb();
        system.exn_gen_pkg._elabs();
        system.exn_gen_pkg._elabb();
        system.img_int_pkg._elabs();
        system.img_lli_pkg._elabs();
        system.parameters_pkg._elabs();
        system.parameters_pkg._elabb();
        interfaces.c_streams_pkg._elabs();
        interfaces.c_streams_pkg._elabb();
        system.secondary_stack_pkg._elabs();
        system.secondary_stack_pkg._elabb();
        system.img_lli_pkg._elabb();
        system.img_int_pkg._elabb();
        ada.command_line_pkg._elabb();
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
        system.exn_flt_pkg._elabs();
        system.string_ops_pkg._elabs();
        system.string_ops_pkg._elabb();
        system.string_ops_concat_3_pkg._elabs();
        system.string_ops_concat_3_pkg._elabb();
        system.unsigned_types_pkg._elabs();
        system.fat_flt_pkg._elabs();
        ada.numerics.elementary_functions_pkg._elabs();
        ada.numerics.elementary_functions_pkg._elabb();
        system.img_biu_pkg._elabs();
        system.img_biu_pkg._elabb();
        system.img_llb_pkg._elabs();
        system.img_llb_pkg._elabb();
        system.img_llw_pkg._elabs();
        system.img_llw_pkg._elabb();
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
        ada.text_io_pkg._elabs();
        ada.text_io_pkg._elabb();
        ada.text_io.generic_aux_pkg._elabs();
        ada.text_io.generic_aux_pkg._elabb();
        ada.text_io.integer_aux_pkg._elabs();
        ada.integer_text_io_pkg._elabs();
        ada.integer_text_io_pkg._elabb();
        system.val_int_pkg._elabs();
        system.val_lli_pkg._elabs();
        ada.text_io.integer_aux_pkg._elabb();
        system.val_llu_pkg._elabs();
        system.val_uns_pkg._elabs();
        system.val_util_pkg._elabs();
        system.val_util_pkg._elabb();
        system.val_uns_pkg._elabb();
        system.val_llu_pkg._elabb();
        system.val_lli_pkg._elabb();
        system.val_int_pkg._elabb();
        // Reached only if every elaboration call returned; an exception leaves the marker at 1.
        __gnat_elab_final_code = 0;
    }
    /// <summary>
    /// Clearing the guard lets a later adainit call elaborate all units again.
    /// </summary>
    public static void _elabb() => ada_init_flag = false;
}

/// <summary>
/// Per-activation record for a; it is created once per call and passed to both cleanup methods.
/// </summary>
public class __AR_echo_args_class : Ada_AR
{
    public __AR_echo_args_class() {}
}

/// <summary>
/// Program body and entry point; its own _elabs and _elabb do nothing.
/// </summary>
public class echo_args
{
    public static void _elabs() {}
    public static void _elabb() {}
    
    /// <summary>
    /// Prints the name line and the count line, then the quoted arguments, then a blank line and a
    /// prompt, and blocks until a line is read. Any exception is passed through the exception
    /// runtime, cleanup runs, and the saved occurrence is reraised to main.
    /// </summary>
    public static void a()
    {
        // Created before the try, so both the normal path and the handler can pass it to _clean.
        __AR_echo_args_class __AR_SL = new __AR_echo_args_class();
        
        try {
            // Strings here are 1-based byte ranges: str_concat takes each array with its first and
            // last index. The label is 13 bytes with no trailing space, so for a command name
            // echo_args the line reads "command name:echo_args".
            byte[] name_label = new byte [] { (byte)'c', (byte)'o', (byte)'m', (byte)'m', (byte)'a', (byte)'n', (byte)'d', (byte)' ', (byte)'n', (byte)'a', (byte)'m', (byte)'e', (byte)':' };
            byte[] command_name = ada.command_line_pkg.command_name();
            byte[] name_line = system.string_ops_pkg.str_concat(name_label, 1, 13, command_name, 1, command_name.Length);
            ada.text_io_pkg.put_line__2(name_line, 1, name_line.Length);
            
            byte[] count_label = new byte [] { (byte)'n', (byte)'u', (byte)'m', (byte)'b', (byte)'e', (byte)'r', (byte)' ', (byte)'o', (byte)'f', (byte)' ', (byte)'a', (byte)'r', (byte)'g', (byte)'u', (byte)'m', (byte)'e', (byte)'n', (byte)'t', (byte)'s', (byte)':' };
            // argument_count is turned into text by image_integer before joining; the label length
            // 20 matches the 20 bytes of count_label.
            byte[] count_image = system.img_int_pkg.image_integer(ada.command_line_pkg.argument_count());
            byte[] count_line = system.string_ops_pkg.str_concat(count_label, 1, 20, count_image, 1, count_image.Length);
            ada.text_io_pkg.put_line__2(count_line, 1, count_line.Length);
            
            // The bound is read once before the loop, and indices run from 1 to last inclusive.
            // With no arguments, index 1 > 0 and the loop ends at once.
            int last = ada.command_line_pkg.argument_count();
            {
                int index = 1;
                // A while(true) with an explicit bound test lets index run through last without
                // any increment past the loop's exit check.
                while (true) {
                    if (index > last) {
                        break;
                    }
                    try {
                        // Each argument is printed as a space, a quote, the argument and a quote,
                        // with put, so all land on one line. Arguments a and b c print as ` "a" "b
                        // c"`.
                        byte[] open_quote = new byte [] { (byte)' ', (byte)'\"' };
                        byte[] argument = ada.command_line_pkg.argument(index);
                        byte[] close_quote = new byte [] { (byte)'\"' };
                        // The ranges 1..2 and 1..1 cover the full open and close quote arrays.
                        byte[] quoted = system.string_ops_concat_3_pkg.str_concat_3(open_quote, 1, 2, argument, 1, argument.Length, close_quote, 1, 1);
                        ada.text_io_pkg.put__4(quoted, 1, quoted.Length);
                    } catch (Exception ex) {
                        system.soft_links_pkg.update_exception(ex);
                        Acc saved = new Acc();
                        ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
                        object occurrence = saved.all;
                        // Loop-block cleanup runs on both the error path and the normal path
                        // below, once per iteration.
                        L_1_B7b__clean(__AR_SL);
                        GNAT_libc.reraise_occurrence_no_defer(occurrence);
                    }
                    L_1_B7b__clean(__AR_SL);
                    index++;
                }
            }
            // Ends the line of quoted arguments; with zero arguments this prints an empty line.
            ada.text_io_pkg.new_line__2(1);
            byte[] exit_prompt = new byte [] { (byte)'p', (byte)'r', (byte)'e', (byte)'s', (byte)'s', (byte)' ', (byte)'e', (byte)'n', (byte)'t', (byte)'e', (byte)'r', (byte)' ', (byte)'t', (byte)'o', (byte)' ', (byte)'e', (byte)'x', (byte)'i', (byte)'t' };
            // The length 19 is the full length of exit_prompt.
            ada.text_io_pkg.put_line__2(exit_prompt, 1, 19);
            // Reads and discards one input line, so the program waits here until Enter is pressed
            // or input ends.
            ada.text_io_pkg.skip_line__2(1);
            // Normal-path cleanup; the handler below calls the same cleanup before reraising.
            _clean(__AR_SL);
        } catch (Exception ex) {
            system.soft_links_pkg.update_exception(ex);
            Acc saved = new Acc();
            ada.exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
            object occurrence = saved.all;
            _clean(__AR_SL);
            GNAT_libc.reraise_occurrence_no_defer(occurrence);
            _clean(__AR_SL);
        }
    }
    
    /// <summary>
    /// Cleanup hook for the whole body; empty here, so the cleanup calls have no effect.
    /// </summary>
    public static void _clean(__AR_echo_args_class __AR_SL)
    {
    }
    
    /// <summary>
    /// Cleanup hook for one loop iteration; also empty.
    /// </summary>
    public static void L_1_B7b__clean(__AR_echo_args_class __AR_SL)
    {
    }
    
    /// <summary>
    /// Entry point: argument and command-name globals must be set before adainit and a run, since
    /// command_line is read in a.
    /// </summary>
    public static void main(string[] args)
    {
        // Stored before adainit runs.
        GNAT_libc.gnat_argv = args;
        // The command name is fixed, not taken from args or the process path, so the first output
        // line does not depend on how the program was started.
        GNAT_libc.command_name = "echo_args";
        ada_echo_args_pkg.adainit();
        // If a throws, the exception leaves main and adafinal is not called.
        a();
        ada_echo_args_pkg.adafinal();
    }
}
