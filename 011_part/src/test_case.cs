/*
 * Runs a self-checking program: three counting loops each print one line per value, then a closing
 * line is printed, all wrapped in runtime setup and teardown. main stores the arguments and
 * program name in GNAT_libc, then calls adainit, which sets globals and runs the library packages'
 * elaboration routines in a fixed order. It then calls a, which writes every line through
 * ada.text_io_pkg, and finally adafinal, which finalizes the global list. ada_init_flag keeps
 * adainit from running twice, and __gnat_elab_final_code is 1 only while elaboration or
 * finalization is running.
 */
using System;
using mgnat.adalib;
using interfaces;

/// <summary>
/// Static holder for the program-wide setup and teardown routines and the state they share. The
/// constructor is empty and every member is static.
/// </summary>
public sealed class ada_test_case_pkg
{
    /// <summary>
    /// Set to 1 on entry to adainit and adafinal and back to 0 when each finishes, so it is nonzero
    /// only while one of them is running.
    /// </summary>
    public static int __gnat_elab_final_code;
    /// <summary>
    /// Filled by _elabs with the 29 bytes of the version text.
    /// </summary>
    public static byte[] __gnat_version;
    /// <summary>
    /// This field and the ones below each receive a fixed integer in _elabs; the values are stored
    /// as given and nothing here computes them.
    /// </summary>
    public static int test_caseB;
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
    /// Set by adainit so a repeated call returns at once; _elabb clears it again.
    /// </summary>
    public static bool ada_init_flag;
    public ada_test_case_pkg()
    {
    }

    /// <summary>
    /// Resets the elaboration code to 0, builds the version bytes and stores a fixed integer in
    /// each per-package field. adainit does not call it, so it runs only where another caller
    /// invokes it.
    /// </summary>
    public static void _elabs()
    {
        ada_test_case_pkg.__gnat_elab_final_code = 0;
        // The buffer length, 29, matches the length of the literal, so getBytes fills it exactly
        // from offset 0.
        byte[] versionText = new byte[29];
        GNAT_libc.getBytes("GNAT Version: 1.1a (20000717)", 0, 29, versionText, 0);
        // The bytes are copied into a second array of the same length, and that copy is what gets
        // stored in the field.
        byte[] version = new byte[versionText.Length];
        System.Array.Copy(versionText, 0, version, 0, version.Length);
        ada_test_case_pkg.__gnat_version = version;

        // Plain constant assignments in declaration order; each value stays as written.
        ada_test_case_pkg.test_caseB = 1045100705;
        ada_test_case_pkg.system__standard_libraryB = 981097581;
        ada_test_case_pkg.system__standard_libraryS = 875816031;
        ada_test_case_pkg.adaS = 593099245;
        ada_test_case_pkg.ada__text_ioB = 1083940873;
        ada_test_case_pkg.ada__text_ioS = 1760035807;
        ada_test_case_pkg.ada__streamsS = 2082856598;
        ada_test_case_pkg.ada__tagsB = 95149107;
        ada_test_case_pkg.ada__tagsS = 2053357581;
        ada_test_case_pkg.system__secondary_stackB = 160816720;
        ada_test_case_pkg.system__secondary_stackS = 1232546031;
        ada_test_case_pkg.systemS = 582361469;
        ada_test_case_pkg.system__soft_linksB = 1026286287;
        ada_test_case_pkg.system__soft_linksS = 932479734;
        ada_test_case_pkg.system__parametersB = 2061269670;
        ada_test_case_pkg.system__parametersS = 1650305916;
        ada_test_case_pkg.ada__exceptionsB = 436098440;
        ada_test_case_pkg.ada__exceptionsS = 1444094182;
        ada_test_case_pkg.system__stack_checkingB = 1450123572;
        ada_test_case_pkg.system__stack_checkingS = 1931352942;
        ada_test_case_pkg.system__storage_elementsB = 119510013;
        ada_test_case_pkg.system__storage_elementsS = 833315908;
        ada_test_case_pkg.interfacesS = 56090634;
        ada_test_case_pkg.interfaces__c_streamsB = 967237088;
        ada_test_case_pkg.interfaces__c_streamsS = 1668618400;
        ada_test_case_pkg.system__file_ioB = 1193643978;
        ada_test_case_pkg.system__file_ioS = 527100128;
        ada_test_case_pkg.ada__finalizationB = 1325499634;
        ada_test_case_pkg.ada__finalizationS = 168192472;
        ada_test_case_pkg.system__finalization_rootB = 643893297;
        ada_test_case_pkg.system__finalization_rootS = 886796199;
        ada_test_case_pkg.system__stream_attributesB = 509455516;
        ada_test_case_pkg.system__stream_attributesS = 817032253;
        ada_test_case_pkg.ada__io_exceptionsS = 872763286;
        ada_test_case_pkg.system__unsigned_typesS = 1511626848;
        ada_test_case_pkg.system__finalization_implementationB = 841771624;
        ada_test_case_pkg.system__finalization_implementationS = 1763284694;
        ada_test_case_pkg.system__file_control_blockS = 23784878;
        ada_test_case_pkg.ada__finalization__list_controllerB = 1249190849;
        ada_test_case_pkg.ada__finalization__list_controllerS = 884156825;
    }

    /// <summary>
    /// Tears the runtime down by finalizing the global list, with the elaboration code at 1 for the
    /// duration. adainit also passes this method's address to __gnat_set_globals.
    /// </summary>
    public static void adafinal()
    {
        ada_test_case_pkg.__gnat_elab_final_code = 1;
        system.finalization_implementation_pkg.finalize_global_list();
        ada_test_case_pkg.__gnat_elab_final_code = 0;
    }

    /// <summary>
    /// One-time runtime setup: registers globals, including adafinal's address, then elaborates
    /// each listed package before a runs.
    /// </summary>
    public static unsafe void adainit()
    {
        // A second call does nothing, so packages are never elaborated twice while the flag is
        // set.
        if (ada_test_case_pkg.ada_init_flag)
        {
            return;
        }

        // The flag is set before any elaboration, so a call back into adainit during the steps
        // below also returns early.
        ada_test_case_pkg.ada_init_flag = true;

        // The address of adafinal is taken through an unmanaged function pointer and passed as a
        // native integer; this is why the method is marked unsafe.
        GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, (nint)(delegate*<void>)&ada_test_case_pkg.adafinal, false, false);
        // Marks elaboration as in progress until the last step below resets it to 0.
        ada_test_case_pkg.__gnat_elab_final_code = 1;
        // Spec routines (_elabs) for the packages listed first run with no body routine between
        // them; after that, most packages have their spec and body elaborated back to back.
        ada_pkg._elabs();
        ada.io_exceptions_pkg._elabs();
        interfaces_pkg._elabs();
        system_pkg._elabs();
        ada.exceptions_pkg._elabs();
        ada.tags_pkg._elabs();
        ada.streams_pkg._elabs();
        system.parameters_pkg._elabs();
        // Wherever a package has both routines, its _elabs runs before its _elabb. For example,
        // standard_library spec runs here and its body only later, after soft_links.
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
        // Cleared only if every elaboration above returns normally.
        ada_test_case_pkg.__gnat_elab_final_code = 0;
    }

    /// <summary>
    /// Clears ada_init_flag, so a later adainit call performs the whole setup again.
    /// </summary>
    public static void _elabb()
    {
        ada_test_case_pkg.ada_init_flag = false;
    }
}

/// <summary>
/// Holds the program entry point and the loop checks it runs. The elaboration routines here are
/// empty.
/// </summary>
public class test_case
{
    public test_case()
    {
    }

    /// <summary>
    /// Empty; this package has nothing to set up.
    /// </summary>
    public static void _elabs()
    {
    }

    public static void _elabb()
    {
    }

    /// <summary>
    /// Three loops over 0 to 1001, printing one line per value, followed by a closing line. In
    /// every branch the inner test contradicts the way the value reached it, so each iteration
    /// prints "good". That gives 3 × 1002 = 3006 "good" lines, then "no news is good news".
    /// </summary>
    public static void a()
    {
        // The bound is inclusive, so the loop runs 1002 times, for values 0 through 1001.
        for (int bad_bad = 0; bad_bad <= 1001; bad_bad++)
        {
            switch (bad_bad)
            {
                case 1:
                    // Only the value 1 reaches this case, so the test is false and "good" is
                    // printed.
                    if (bad_bad != 1)
                    {
                        byte[] badText = new byte[5];
                        GNAT_libc.getBytes("bad 1", 0, 5, badText, 0);
                        // The two numbers are 1 and the text length; every call in this method
                        // passes its buffer this way.
                        ada.text_io_pkg.put_line__2(badText, 1, 5);
                    }
                    else
                    {
                        byte[] goodText = new byte[4];
                        GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                        ada.text_io_pkg.put_line__2(goodText, 1, 4);
                    }

                    break;
                case 1000:
                    if (bad_bad != 1000)
                    {
                        byte[] badText = new byte[5];
                        GNAT_libc.getBytes("bad 2", 0, 5, badText, 0);
                        ada.text_io_pkg.put_line__2(badText, 1, 5);
                    }
                    else
                    {
                        byte[] goodText = new byte[4];
                        GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                        ada.text_io_pkg.put_line__2(goodText, 1, 4);
                    }

                    break;
                default:
                    // The default case never sees 1 or 1000. For example, 500 fails both
                    // comparisons and prints "good".
                    if (bad_bad == 1 || bad_bad == 1000)
                    {
                        byte[] badText = new byte[5];
                        GNAT_libc.getBytes("bad 3", 0, 5, badText, 0);
                        ada.text_io_pkg.put_line__2(badText, 1, 5);
                    }
                    else
                    {
                        byte[] goodText = new byte[4];
                        GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                        ada.text_io_pkg.put_line__2(goodText, 1, 4);
                    }

                    break;
            }
        }

        // Same range as above, with only 1000 given its own case.
        for (int a_little_too_good = 0; a_little_too_good <= 1001; a_little_too_good++)
        {
            switch (a_little_too_good)
            {
                case 1000:
                    if (a_little_too_good != 1000)
                    {
                        byte[] badText = new byte[5];
                        GNAT_libc.getBytes("bad 4", 0, 5, badText, 0);
                        ada.text_io_pkg.put_line__2(badText, 1, 5);
                    }
                    else
                    {
                        byte[] goodText = new byte[4];
                        GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                        ada.text_io_pkg.put_line__2(goodText, 1, 4);
                    }

                    break;
                default:
                    // Only 1000 could make this true, and 1000 is taken by its own case, so values
                    // such as 0 and 1001 print "good".
                    if (a_little_too_good == 1000)
                    {
                        byte[] badText = new byte[5];
                        GNAT_libc.getBytes("bad 5", 0, 5, badText, 0);
                        ada.text_io_pkg.put_line__2(badText, 1, 5);
                    }
                    else
                    {
                        byte[] goodText = new byte[4];
                        GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                        ada.text_io_pkg.put_line__2(goodText, 1, 4);
                    }

                    break;
            }
        }

        // Values 1, 2 and 1000 have their own cases; the default splits the rest into 3..999 and
        // the two ends, 0 and 1001.
        for (int almost_good = 0; almost_good <= 1001; almost_good++)
        {
            switch (almost_good)
            {
                case 1:
                    if (almost_good != 1)
                    {
                        byte[] badText = new byte[5];
                        GNAT_libc.getBytes("bad 6", 0, 5, badText, 0);
                        ada.text_io_pkg.put_line__2(badText, 1, 5);
                    }
                    else
                    {
                        byte[] goodText = new byte[4];
                        GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                        ada.text_io_pkg.put_line__2(goodText, 1, 4);
                    }

                    break;
                case 2:
                    if (almost_good != 2)
                    {
                        byte[] badText = new byte[5];
                        GNAT_libc.getBytes("bad 7", 0, 5, badText, 0);
                        ada.text_io_pkg.put_line__2(badText, 1, 5);
                    }
                    else
                    {
                        byte[] goodText = new byte[4];
                        GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                        ada.text_io_pkg.put_line__2(goodText, 1, 4);
                    }

                    break;
                case 1000:
                    if (almost_good != 1000)
                    {
                        byte[] badText = new byte[5];
                        GNAT_libc.getBytes("bad 9", 0, 5, badText, 0);
                        ada.text_io_pkg.put_line__2(badText, 1, 5);
                    }
                    else
                    {
                        byte[] goodText = new byte[4];
                        GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                        ada.text_io_pkg.put_line__2(goodText, 1, 4);
                    }

                    break;
                default:
                    // True for 3 through 999, for example 42; false only for 0 and 1001.
                    if (almost_good >= 3 && almost_good <= 999)
                    {
                        // Within 3..999 neither comparison can hold, so this path always prints
                        // "good".
                        if (almost_good < 3 || almost_good >= 1000)
                        {
                            byte[] badText = new byte[5];
                            GNAT_libc.getBytes("bad 8", 0, 5, badText, 0);
                            ada.text_io_pkg.put_line__2(badText, 1, 5);
                        }
                        else
                        {
                            byte[] goodText = new byte[4];
                            GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                            ada.text_io_pkg.put_line__2(goodText, 1, 4);
                        }
                    }
                    else
                    {
                        // Only 0 and 1001 reach here, and neither lies in 1..1000, so "good" is
                        // printed.
                        if (almost_good >= 1 && almost_good <= 1000)
                        {
                            // Six bytes, because this message is one character longer than the
                            // other "bad" texts.
                            byte[] badText = new byte[6];
                            GNAT_libc.getBytes("bad 10", 0, 6, badText, 0);
                            ada.text_io_pkg.put_line__2(badText, 1, 6);
                        }
                        else
                        {
                            byte[] goodText = new byte[4];
                            GNAT_libc.getBytes("good", 0, 4, goodText, 0);
                            ada.text_io_pkg.put_line__2(goodText, 1, 4);
                        }
                    }

                    break;
            }
        }

        // Printed once, after all three loops finish.
        byte[] closingText = new byte[20];
        GNAT_libc.getBytes("no news is good news", 0, 20, closingText, 0);
        ada.text_io_pkg.put_line__2(closingText, 1, 20);
    }

    /// <summary>
    /// Entry point. Setup must come before a and teardown after it, since a writes through
    /// ada.text_io_pkg, which adainit elaborates.
    /// </summary>
    public static void main(string[] args)
    {
        // The arguments and the program name are stored in GNAT_libc before any elaboration runs.
        GNAT_libc.gnat_argv = args;
        GNAT_libc.command_name = "test_case";
        ada_test_case_pkg.adainit();
        a();
        // Called only if a returns normally; an exception from a skips finalization.
        ada_test_case_pkg.adafinal();
    }
}
