/*
 * Runs a small Ada-style program on a .NET runtime library. main stores the command-line arguments
 * and the program name, then calls adainit to elaborate the runtime packages. It then calls run,
 * which prints a fixed greeting in its original, upper and lower case, and finally calls adafinal
 * to finalize. adainit elaborates each package's spec (_elabs) and, where it has one, its body
 * (_elabb) in one fixed order. The static ada_test_lower_pkg holds the shared state: a flag that
 * makes adainit run once, a code marking elaboration or finalization in progress, and a version
 * byte string with one integer stamp per unit.
 */
using System;

/// <summary>
/// Static holder for program-wide runtime state and the init and final routines used by main.
/// </summary>
public sealed class ada_test_lower_pkg {
  /// <summary>
  /// Set to 1 while adainit elaborates or adafinal finalizes and back to 0 afterward, so it is
  /// nonzero only during those phases.
  /// </summary>
  public static int __gnat_elab_final_code;
  public static byte[] __gnat_version;
  public static int test_lowerB;
  public static int system__standard_libraryB;
  public static int system__standard_libraryS;
  public static int adaS;
  public static int ada__charactersS;
  public static int ada__characters__handlingB;
  public static int ada__characters__handlingS;
  public static int ada__characters__latin_1S;
  public static int ada__stringsS;
  public static int ada__strings__mapsB;
  public static int ada__strings__mapsS;
  public static int systemS;
  public static int system__bit_opsB;
  public static int system__bit_opsS;
  public static int gnatS;
  public static int gnat__exceptionsS;
  public static int system__unsigned_typesS;
  public static int system__secondary_stackB;
  public static int system__secondary_stackS;
  public static int ada__strings__maps__constantsS;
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
  public static int system__finalization_implementationB;
  public static int system__finalization_implementationS;
  public static int system__file_control_blockS;
  public static int ada__finalization__list_controllerB;
  public static int ada__finalization__list_controllerS;
  public static int system__string_opsB;
  public static int system__string_opsS;
  public static int system__string_ops_concat_4B;
  public static int system__string_ops_concat_4S;
  public static int system__string_ops_concat_3B;
  public static int system__string_ops_concat_3S;
   /// <summary>
   /// Guards adainit: once true, further adainit calls return at once, and _elabb clears it again.
   /// </summary>
   public static bool
     ada_init_flag;

  /// <summary>
  /// Records the version text and gives each unit field its fixed stamp value; it leaves
  /// ada_init_flag unchanged.
  /// </summary>
  public static void _elabs()
  {
    __gnat_elab_final_code = 0;

    // The version text is exactly 29 bytes, so getBytes fills the whole buffer from offset 0; the
    // bytes are then copied into a fresh array of the same length before being stored.
    byte[] version = new byte[29];
    mgnat.adalib.GNAT_libc.getBytes("GNAT Version: 1.1a (20021126)", 0, 29, version, 0);
    __gnat_version = new byte[version.Length];
    Array.Copy(version, 0, __gnat_version, 0, __gnat_version.Length);

    // Each unit has a spec field ending in S and, for units with a body, a field ending in B; all
    // values are fixed constants.
    test_lowerB = 781481269;
    system__standard_libraryB = 981097581;
    system__standard_libraryS = 875816031;
    adaS = 593099245;
    ada__charactersS = 462953863;
    ada__characters__handlingB = 1725194579;
    ada__characters__handlingS = 734832371;
    ada__characters__latin_1S = 374888597;
    ada__stringsS = 641930707;
    ada__strings__mapsB = 1105285928;
    ada__strings__mapsS = 318343915;
    systemS = 582361469;
    system__bit_opsB = 2051433172;
    system__bit_opsS = 1698529080;
    gnatS = 359284943;
    gnat__exceptionsS = 1226205300;
    system__unsigned_typesS = 1511626848;
    system__secondary_stackB = 160816720;
    system__secondary_stackS = 1232546031;
    ada__strings__maps__constantsS = 2029542063;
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
    system__finalization_implementationB = 841771624;
    system__finalization_implementationS = 1763284694;
    system__file_control_blockS = 23784878;
    ada__finalization__list_controllerB = 1249190849;
    ada__finalization__list_controllerS = 884156825;
    system__string_opsB = 66284952;
    system__string_opsS = 520887464;
    system__string_ops_concat_4B = 120358983;
    system__string_ops_concat_4S = 2105875237;
    system__string_ops_concat_3B = 482097613;
    system__string_ops_concat_3S = 1809881440;
  }

/// <summary>
/// Finalizes the global list of controlled objects; main calls it after run returns normally, and
/// adainit registers it with the runtime.
/// </summary>
public static
void
adafinal()
{
  __gnat_elab_final_code = 1;
  // The call sits between the writes of 1 and 0, so the code reads 1 only while finalization is
  // running.
  system.finalization_implementation_pkg.finalize_global_list();
  __gnat_elab_final_code = 0;

}

public static unsafe
void adainit()
{
  // A second call returns here without re-running any elaboration or re-registering the runtime
  // settings.
  if (ada_init_flag) return ;
  ada_init_flag = true;
  // Passes runtime settings and a function pointer to adafinal; taking the address of a static
  // method is why this method is marked unsafe.
  mgnat.adalib.GNAT_libc.__gnat_set_globals(-1, -1, 98, 32, 32, 32, (nint)(delegate*<void>)&adafinal, false, false);
  __gnat_elab_final_code = 1;

  // Order matters: the root unit specs come first, each body runs after its own spec, and some
  // bodies run well after their specs; for example, the standard_library body runs only after
  // soft_links is elaborated.
  ada_pkg._elabs();
  ada.characters_pkg._elabs();
  ada.characters.handling_pkg._elabs();
  ada.characters.latin_1_pkg._elabs();
  ada.io_exceptions_pkg._elabs();
  ada.strings_pkg._elabs();
  gnat_pkg._elabs();
  interfaces_pkg._elabs();
  system_pkg._elabs();
  ada.exceptions_pkg._elabs();
  ada.tags_pkg._elabs();
  ada.streams_pkg._elabs();
  gnat.exceptions_pkg._elabs();
  system.bit_ops_pkg._elabs();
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
  system.string_ops_pkg._elabs();
  system.string_ops_pkg._elabb();
  system.string_ops_concat_3_pkg._elabs();
  system.string_ops_concat_3_pkg._elabb();
  system.string_ops_concat_4_pkg._elabs();
  system.string_ops_concat_4_pkg._elabb();
  system.unsigned_types_pkg._elabs();
  system.bit_ops_pkg._elabb();
  ada.strings.maps_pkg._elabs();
  ada.strings.maps_pkg._elabb();
  ada.strings.maps.constants_pkg._elabs();
  ada.characters.handling_pkg._elabb();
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
  // Reset only after the last body, text_io, is elaborated; if any call above throws, the code
  // stays 1 and the flag stays true.
  __gnat_elab_final_code = 0;

}

  /// <summary>
  /// Clears the init flag so that a later adainit call would elaborate everything again.
  /// </summary>
  public static void _elabb() => ada_init_flag = false;
 }

/// <summary>
/// Activation record for one call of run; it adds no members to Ada_AR and is handed to _clean.
/// </summary>
public class __AR_test_lower_class : mgnat.adalib.Ada_AR {
}

public class test_lower {
  public static void _elabs() {
  }

  public static void _elabb() {
  }

  /// <summary>
  /// Builds each output line by concatenating a label with the text and writes it with put_line__2.
  /// Arrays are passed with Ada-style first and last indices, here 1 and the array length.
  /// </summary>
  public static void run() {
    __AR_test_lower_class frame = new __AR_test_lower_class();
    try {
      // The 15-byte literal is copied into text, so later calls work on a separate array.
      byte[] literal = new byte[15];
      mgnat.adalib.GNAT_libc.getBytes("Hi there, Bill!", 0, 15, literal, 0);
      byte[] text = new byte[literal.Length];
      Array.Copy(literal, 0, text, 0, text.Length);
      // A single character code that is lowered on its own and placed in front of the lowercase
      // text.
      byte sample = 84;

      byte[] originalLabel = new byte[9];
      mgnat.adalib.GNAT_libc.getBytes("original:", 0, 9, originalLabel, 0);
      // The 9-byte label plus the 15-byte text gives a 24-byte line.
      byte[] line = system.string_ops_pkg.str_concat(originalLabel, 1, 9, text, 1, 15);
      ada.text_io_pkg.put_line__2(line, 1, line.Length);

      byte[] upperLabel = new byte[6];
      mgnat.adalib.GNAT_libc.getBytes("UPPER:", 0, 6, upperLabel, 0);
      // to_upper__2 takes the slice 1..15 and returns a new array; its own length, not 15, bounds
      // the concatenation.
      byte[] upper = ada.characters.handling_pkg.to_upper__2(text, 1, 15);
      line = system.string_ops_pkg.str_concat(upperLabel, 1, 6, upper, 1, upper.Length);
      ada.text_io_pkg.put_line__2(line, 1, line.Length);

      byte[] lowerLabel = new byte[6];
      mgnat.adalib.GNAT_libc.getBytes("LOWER:", 0, 6, lowerLabel, 0);
      byte[] lowerSample = new byte[1];
      lowerSample[0] = ada.characters.handling_pkg.to_lower(sample);
      byte[] colon = new byte[1];
      mgnat.adalib.GNAT_libc.getBytes(":", 0, 1, colon, 0);
      byte[] lower = ada.characters.handling_pkg.to_lower__2(text, 1, 15);
      // Joins four pieces: 6 + 1 + 1 + 15 gives a 23-byte line, with the lowered sample and a
      // colon between the label and the lowercased text.
      line = system.string_ops_concat_4_pkg.str_concat_4(lowerLabel, 1, 6, lowerSample, 1, 1, colon, 1, 1, lower, 1, lower.Length);
      ada.text_io_pkg.put_line__2(line, 1, line.Length);

      _clean(frame);
    } catch (Exception x) {
      // Records the exception with the runtime, then saves the current occurrence into holder so
      // it outlives the cleanup that follows.
      system.soft_links_pkg.update_exception.Invoke(x);
      mgnat.adalib.Acc holder = new mgnat.adalib.Acc();
      ada.exceptions_pkg.save_occurrence(holder, system.soft_links_pkg.get_current_excep.Invoke().all);
      object occurrence = holder.all;
      // The frame is cleaned before the saved occurrence is raised again, so cleanup happens
      // whether run succeeds or fails.
      _clean(frame);
      mgnat.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence);
      _clean(frame);
    }
  }

  /// <summary>
  /// Cleanup hook for run's frame; its body is empty, but both the normal and the exception path
  /// call it.
  /// </summary>
  public static void _clean(__AR_test_lower_class __AR_SL) {
  }

  /// <summary>
  /// Entry point. The arguments and command name are stored before adainit runs, and adafinal is
  /// reached only if run returns without an exception.
  /// </summary>
  public static void main(string[] args) {
    mgnat.adalib.GNAT_libc.gnat_argv = args;
    mgnat.adalib.GNAT_libc.command_name = "test_lower";
    ada_test_lower_pkg.adainit();
    run();
    ada_test_lower_pkg.adafinal();
  }
}
