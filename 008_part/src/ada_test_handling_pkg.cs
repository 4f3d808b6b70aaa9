/*
 * Sets up and tears down the Ada runtime state for the test_handling program. adainit runs once
 * until _elabb clears its flag: it hands adafinal to the runtime, then elaborates the library
 * packages in one fixed sequence, each package's _elabs before its own _elabb.
 * __gnat_elab_final_code reads 1 while elaboration or finalization is under way and 0 once it
 * completes normally. _elabs only fills the version bytes and the per-unit integer fields with
 * fixed values and is not part of the adainit sequence.
 */
using System;
using cli;
using mgnat.adalib;
public sealed class ada_test_handling_pkg {
  /// <summary>
  /// Set to 1 by adainit and adafinal for the duration of their work and back to 0 at their end; an
  /// exception midway leaves it at 1 because the reset is skipped.
  /// </summary>
  public static int __gnat_elab_final_code;
  /// <summary>
  /// Null until _elabs runs, then a fresh 29-byte array holding the version text.
  /// </summary>
  public static byte[] __gnat_version;
  /// <summary>
  /// Each unit field below gets one fixed constant in _elabs; no method in this class writes them
  /// afterwards.
  /// </summary>
  public static int test_handlingB;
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
  /// <summary>
  /// Not called from adainit; calling it again allocates a new version buffer and reassigns the
  /// same constants.
  /// </summary>
  public static void _elabs() {
    __gnat_elab_final_code = 0;
    // The length of 29 matches the text exactly, so getBytes fills the buffer with no spare bytes.
    __gnat_version = new byte[29];
    GNAT_libc.getBytes("GNAT Version: 1.1a (20000717)",0,29,__gnat_version,0);
    test_handlingB = 1246567564;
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
  }
  /// <summary>
  /// Set at the start of adainit so any later or nested call returns at once; only _elabb sets it
  /// back to false.
  /// </summary>
  public static bool ada_init_flag;
  /// <summary>
  /// adainit gives the runtime this method's address, and main also calls it directly after a
  /// returns; it runs the global finalization list while the code reads 1.
  /// </summary>
  public static void adafinal() {
    __gnat_elab_final_code = 1;
    system.finalization_implementation_pkg.finalize_global_list();
    __gnat_elab_final_code = 0;
  }
  /// <summary>
  /// Needs an unsafe context because it takes adafinal's address as an unmanaged function pointer.
  /// </summary>
  public static unsafe void adainit() {
    // The flag is set before any elaboration, so a first call that throws partway still counts as
    // done and later calls return here without retrying.
    if (ada_init_flag) {
 return;
    }
    ada_init_flag = true;
    // delegate*<void> matches adafinal's parameterless static void signature, which the &adafinal
    // address-of requires before the cast to IntPtr.
    GNAT_libc.__gnat_set_globals(-1,-1,98,32,32,32,(IntPtr)(delegate*<void>)&adafinal,false,false);
    __gnat_elab_final_code = 1;
    // The sequence keeps each _elabs ahead of its _elabb, but not always adjacent:
    // system.standard_library_pkg._elabs runs early while its _elabb waits until after
    // system.soft_links_pkg._elabb.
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
    // The ada.tags and ada.exceptions bodies are deferred until after system.standard_library's
    // body, even though their specs ran near the top.
    ada.tags_pkg._elabb();
    ada.exceptions_pkg._elabb();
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
    // ada.text_io comes last, after system.file_control_block and system.file_io, so its body is
    // the final step before the code drops back to 0.
    ada.text_io_pkg._elabs();
    ada.text_io_pkg._elabb();
    __gnat_elab_final_code = 0;
  }
  /// <summary>
  /// Clears only ada_init_flag, so a later adainit call repeats the whole elaboration;
  /// __gnat_elab_final_code and the unit fields are left as they are.
  /// </summary>
  public static void _elabb() {
    ada_init_flag = false;
  }
}
