/*
 * Sets up an Ada-style runtime, runs a test routine, then finalizes. main stores the arguments and
 * command name, calls adainit, runs a, and calls adafinal. adainit runs once per flag reset: it
 * registers adafinal, then runs each library package's _elabs and _elabb steps in a fixed order. a
 * walks an index from 0 to 50 through a switch whose branches print a "bad" message only when the
 * index contradicts the label that reached that branch. adafinal finalizes the global list, and
 * __gnat_elab_final_code is 1 while either phase is in progress.
 */
using System;
using mgnat.adalib;

public sealed class ada_test_case2_pkg
{
    /// <summary>
    /// Set to 1 for the duration of adainit's elaboration steps and of adafinal's finalization
    /// call, and back to 0 afterwards. If a step throws, it stays at 1.
    /// </summary>
    public static int    __gnat_elab_final_code;
    public static byte[] __gnat_version;
    public static int    test_case2B;
    public static int    system__standard_libraryB;
    public static int    system__standard_libraryS;
    public static int    adaS;
    public static int    ada__exceptionsB;
    public static int    ada__exceptionsS;
    public static int    systemS;
    public static int    system__secondary_stackB;
    public static int    system__secondary_stackS;
    public static int    system__soft_linksB;
    public static int    system__soft_linksS;
    public static int    system__parametersB;
    public static int    system__parametersS;
    public static int    system__stack_checkingB;
    public static int    system__stack_checkingS;
    public static int    system__storage_elementsB;
    public static int    system__storage_elementsS;
    public static int    ada__text_ioB;
    public static int    ada__text_ioS;
    public static int    ada__streamsS;
    public static int    ada__tagsB;
    public static int    ada__tagsS;
    public static int    interfacesS;
    public static int    interfaces__c_streamsB;
    public static int    interfaces__c_streamsS;
    public static int    system__file_ioB;
    public static int    system__file_ioS;
    public static int    ada__finalizationB;
    public static int    ada__finalizationS;
    public static int    system__finalization_rootB;
    public static int    system__finalization_rootS;
    public static int    system__stream_attributesB;
    public static int    system__stream_attributesS;
    public static int    ada__io_exceptionsS;
    public static int    system__unsigned_typesS;
    public static int    system__finalization_implementationB;
    public static int    system__finalization_implementationS;
    public static int    system__file_control_blockS;
    public static int    ada__finalization__list_controllerB;
    public static int    ada__finalization__list_controllerS;
    public static int    system__img_intB;
    public static int    system__img_intS;
    public static int    system__string_opsB;
    public static int    system__string_opsS;

    /// <summary>
    /// Guards adainit so that a second call returns at once. _elabb clears it, which lets the full
    /// elaboration sequence run again.
    /// </summary>
    public static bool ada_init_flag = false;

    /// <summary>
    /// Fills __gnat_version and every integer field with fixed values, overwriting whatever they
    /// held. Calling it again stores the same values.
    /// </summary>
    public static void _elabs() {
        __gnat_elab_final_code = 0;
        byte[] version;
        {
            // The buffer size, the count passed to getBytes and the literal's length are all 29.
            // Changing the text means changing both numbers together, or the copy is cut short or
            // left partly zero.
            byte[] buffer = new byte[29];
            GNAT_libc.getBytes("GNAT Version: 1.1a (20021126)", 0, 29, buffer, 0);
            // The copy has the same length as the source, which is 29 bytes here.
            version = new byte[buffer.Length];
            Array.Copy(buffer, 0, version, 0, version.Length);
        }
        __gnat_version = version;
        test_case2B = 1667360391;
        system__standard_libraryB = 981097581;
        system__standard_libraryS = 875816031;
        adaS = 593099245;
        ada__exceptionsB = 436098440;
        ada__exceptionsS = 1444094182;
        systemS = 582361469;
        system__secondary_stackB = 160816720;
        system__secondary_stackS = 1232546031;
        system__soft_linksB = 1026286287;
        system__soft_linksS = 932479734;
        system__parametersB = 2061269670;
        system__parametersS = 1650305916;
        system__stack_checkingB = 1450123572;
        system__stack_checkingS = 1931352942;
        system__storage_elementsB = 119510013;
        system__storage_elementsS = 833315908;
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
        system__img_intB = 2043552551;
        system__img_intS = 50588236;
        system__string_opsB = 66284952;
        system__string_opsS = 520887464;
    }

    /// <summary>
    /// Its address is handed to __gnat_set_globals in adainit. main also calls it directly after a
    /// returns.
    /// </summary>
    public static void adafinal() {
        __gnat_elab_final_code = 1;
        system.finalization_implementation_pkg.finalize_global_list();
        __gnat_elab_final_code = 0;
    }

    /// <summary>
    /// The unsafe modifier is needed to take the function pointer to adafinal. The flag is set
    /// before any work, so a nested or repeated call returns without elaborating twice.
    /// </summary>
    public static unsafe void adainit() {
        if (ada_init_flag) return;
        ada_init_flag = true;
        // Passes adafinal as a managed function pointer converted to IntPtr. The other arguments
        // are passed through as literals.
        GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, (IntPtr)(delegate*<void>)(&adafinal), false, false);
        __gnat_elab_final_code = 1;
        // Order matters. For every package that has both steps, _elabs runs before _elabb, for
        // example img_int at spec step 131 and body step 138. Packages used by later ones come
        // first, with file_io before text_io. Moving a body step above its own spec step breaks
        // this rule.
        ada_pkg._elabs();
        ada.io_exceptions_pkg._elabs();
        interfaces_pkg._elabs();
        system_pkg._elabs();
        ada.exceptions_pkg._elabs();
        ada.tags_pkg._elabs();
        ada.streams_pkg._elabs();
        system.img_int_pkg._elabs();
        system.parameters_pkg._elabs();
        system.parameters_pkg._elabb();
        interfaces.c_streams_pkg._elabs();
        interfaces.c_streams_pkg._elabb();
        system.secondary_stack_pkg._elabs();
        system.secondary_stack_pkg._elabb();
        system.img_int_pkg._elabb();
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
        system.string_ops_pkg._elabs();
        system.string_ops_pkg._elabb();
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
        // Reached only if every elaboration step returned normally. After an exception the code
        // stays 1 and ada_init_flag stays true.
        __gnat_elab_final_code = 0;
    }

    /// <summary>
    /// Resetting the flag is its only effect, so the next adainit call repeats the whole
    /// elaboration sequence.
    /// </summary>
    public static void _elabb() {
        ada_init_flag = false;
    }
}

/// <summary>
/// An empty activation record. One instance is created per call of a and passed to each cleanup
/// method.
/// </summary>
public class __AR_test_case2_class : Ada_AR
{
}

public class test_case2 {
	public static void _elabs() {
	}
	public static void _elabb() {
	}

	/// <summary>
	/// Iterates over index values 0 to 50 inclusive. Each value goes through the switch once, and
	/// only mismatched dispatch produces output.
	/// </summary>
	public static void a() {
		int index;
		int last;
		__AR_test_case2_class frame = new __AR_test_case2_class();
		int first = 0;
		last = 50;
		index = first;
		// If first exceeded last, the body would be skipped entirely. The exit test at the bottom
		// runs before the increment, so the loop makes 51 passes and index never goes past 50.
		if (index <= last) while (true) {
			switch (index) {
				case 1:
					// Inside case 1 the index always equals 1, so this test only passes if control
					// reached the case with another value. Normally the empty else runs.
					if (index != 1) {
						byte[] text = new byte[5];
						GNAT_libc.getBytes("bad 1", 0, 5, text, 0);
						ada.text_io_pkg.put_line__2(text, 1, 5);
					} else {
					}
					break;
				case 3:
					if (index != 3) {
						try {
							byte[] text = new byte[5];
							GNAT_libc.getBytes("bad 3", 0, 5, text, 0);
							// Bounds are 1-based and inclusive. With index 3, the left part spans
							// positions 1 to 5 of "bad 3" and the image spans 1 to its own length.
							// The message bounds are then read back from the length of the array
							// that str_concat returns.
							byte[] left = text;
							int leftFirst = 1;
							int leftLast = 5;
							byte[] image = system.img_int_pkg.image_integer(
									index);
							int imageLength = image.Length;
							int rightFirst = 1;
							int rightLast = imageLength;
							byte[] message = system.string_ops_pkg.str_concat(
									left, leftFirst, leftLast, image, rightFirst, rightLast);
							int messageLength = message.Length;
							int messageFirst = 1;
							int messageLast = messageLength;
							ada.text_io_pkg.put_line__2(message, messageFirst, messageLast);
						} catch (System.Exception ex) {
							// Records the CLR exception as the current occurrence and copies it
							// into a fresh Acc. It runs the block's cleanup and re-raises the
							// saved copy. Because the re-raise leaves the case, cleanup runs
							// exactly once on either path.
							system.soft_links_pkg.update_exception(ex);
							object occurrence = null;
							Acc saved = new Acc(  );
							ada.exceptions_pkg.save_occurrence(saved, (system.soft_links_pkg.get_current_excep.Invoke()).all);
							occurrence = saved.all;
							test_case2.L_1_B3b__clean(frame);
							GNAT_libc.reraise_occurrence_no_defer(occurrence);
						}
						// Normal-path cleanup, reached only when the try block completed without
						// throwing.
						test_case2.L_1_B3b__clean(frame);
					} else {
					}
					break;
				case 5:
					// Same check as case 3, but the failure message is "bad 5" and cleanup goes
					// through L_1_B7b__clean.
					if (index != 5) {
						try {
							byte[] text = new byte[5];
							GNAT_libc.getBytes("bad 5", 0, 5, text, 0);
							byte[] left = text;
							int leftFirst = 1;
							int leftLast = 5;
							byte[] image = system.img_int_pkg.image_integer(
									index);
							int imageLength = image.Length;
							int rightFirst = 1;
							int rightLast = imageLength;
							byte[] message = system.string_ops_pkg.str_concat(
									left, leftFirst, leftLast, image, rightFirst, rightLast);
							int messageLength = message.Length;
							int messageFirst = 1;
							int messageLast = messageLength;
							ada.text_io_pkg.put_line__2(message, messageFirst, messageLast);
						} catch (System.Exception ex) {
							system.soft_links_pkg.update_exception(ex);
							object occurrence = null;
							Acc saved = new Acc(  );
							ada.exceptions_pkg.save_occurrence(saved, (system.soft_links_pkg.get_current_excep.Invoke()).all);
							occurrence = saved.all;
							test_case2.L_1_B7b__clean(frame);
							GNAT_libc.reraise_occurrence_no_defer(occurrence);
						}
						test_case2.L_1_B7b__clean(frame);
					} else {
					}
					break;
				case 6:
					// Like case 1, this prints a fixed five-byte text without appending the index.
					if (index != 6) {
						byte[] text = new byte[5];
						GNAT_libc.getBytes("bad 6", 0, 5, text, 0);
						ada.text_io_pkg.put_line__2(text, 1, 5);
					} else {
					}
					break;
				default:
					// Evaluates to true only for index values 1, 3, 5 and 6, each of which has its
					// own case. For any value that actually reaches the default, such as 0, 2 or 7
					// to 50, nothing is printed.
					if ((false || (index == 1 ? true : false) || (index == 3 ? true : false) || (index == 5 ? true : false) || (index == 6 ? true : false))) {
						try {
							byte[] text = new byte[10];
							GNAT_libc.getBytes("bad others", 0, 10, text, 0);
							byte[] left = text;
							int leftFirst = 1;
							int leftLast = 10;
							byte[] image = system.img_int_pkg.image_integer(
									index);
							int imageLength = image.Length;
							int rightFirst = 1;
							int rightLast = imageLength;
							byte[] message = system.string_ops_pkg.str_concat(
									left, leftFirst, leftLast, image, rightFirst, rightLast);
							int messageLength = message.Length;
							int messageFirst = 1;
							int messageLast = messageLength;
							ada.text_io_pkg.put_line__2(message, messageFirst, messageLast);
						} catch (System.Exception ex) {
							system.soft_links_pkg.update_exception(ex);
							object occurrence = null;
							Acc saved = new Acc(  );
							ada.exceptions_pkg.save_occurrence(saved, (system.soft_links_pkg.get_current_excep.Invoke()).all);
							occurrence = saved.all;
							// The default branch's cleanup, called on the exception path before
							// the re-raise, mirroring the call after the try.
							test_case2.L_1_B12b__clean(frame);
							GNAT_libc.reraise_occurrence_no_defer(occurrence);
						}
						test_case2.L_1_B12b__clean(frame);
					} else {
					}
					break;
			}
			// Testing for the last value before incrementing avoids stepping past last. This would
			// still hold if last were int.MaxValue.
			if (index >= last) {
				break;
			} else {
			}
			index++;
		}
	}

	/// <summary>
	/// Each cleanup receives the shared frame and has an empty body. Both paths of its block call
	/// it, so adding code here affects normal and exceptional exits alike.
	/// </summary>
	public static void L_1_B3b__clean(__AR_test_case2_class __AR_SL) {
	}

	public static void L_1_B7b__clean(__AR_test_case2_class __AR_SL) {
	}

	public static void L_1_B12b__clean(__AR_test_case2_class __AR_SL) {
	}

	/// <summary>
	/// Argument and command-name globals are set before adainit, so elaboration steps can see them.
	/// adafinal is reached only after a returns normally.
	/// </summary>
	public static void main(String[] args) {
		GNAT_libc.gnat_argv = args;
		GNAT_libc.command_name = "test_case2";
		ada_test_case2_pkg.adainit();
		test_case2.a();
		ada_test_case2_pkg.adafinal();
	}
}
