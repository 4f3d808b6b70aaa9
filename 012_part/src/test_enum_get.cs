using System;
using mgnat.adalib;
using static mgnat.adalib.GNAT_libc;

public sealed class ada_test_enum_get_pkg {
   /// <summary>
   /// Set to 1 while adainit runs the unit elaboration calls and while adafinal runs global
   /// finalization, and back to 0 after each.
   /// </summary>
   public static int __gnat_elab_final_code;
   public static byte[] __gnat_version;
   /// <summary>
   /// Each of these per-unit int fields gets a fixed constant in _elabs, and nothing in this class
   /// reads them afterwards.
   /// </summary>
   public static int test_enum_getB;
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
   public static int ada__text_io__enumeration_auxB;
   public static int ada__text_io__enumeration_auxS;
   public static int ada__charactersS;
   public static int ada__characters__handlingB;
   public static int ada__characters__handlingS;
   public static int ada__characters__latin_1S;
   public static int ada__stringsS;
   public static int ada__strings__mapsB;
   public static int ada__strings__mapsS;
   public static int system__bit_opsB;
   public static int system__bit_opsS;
   public static int gnatS;
   public static int gnat__exceptionsS;
   public static int ada__strings__maps__constantsS;
   public static int ada__text_io__generic_auxB;
   public static int ada__text_io__generic_auxS;
   public static int system__val_enumB;
   public static int system__val_enumS;
   public static int system__val_utilB;
   public static int system__val_utilS;
   public static int gnat__case_utilB;
   public static int gnat__case_utilS;
   /// <summary>
   /// Guards adainit so that a second call returns at once; _elabb clears it, which lets a later
   /// adainit elaborate everything again.
   /// </summary>
   public static Boolean ada_init_flag = false;

   unsafe static public void
   _elabs () {
      /* Locals */
      byte[] version = new byte[29];
      /* Definitions */
      __gnat_elab_final_code = 0;
      // Copies all 29 characters of the literal into the 29-byte buffer, so the length argument
      // must change along with the text.
      GNAT_libc.getBytes ("GNAT Version: 1.1a (20000717)", 0, 29, version, 0);
      __gnat_version = version;
      test_enum_getB = 1735063657;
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
      ada__text_io__enumeration_auxB = 1317709460;
      ada__text_io__enumeration_auxS = 319672692;
      ada__charactersS = 462953863;
      ada__characters__handlingB = 1725194579;
      ada__characters__handlingS = 734832371;
      ada__characters__latin_1S = 374888597;
      ada__stringsS = 641930707;
      ada__strings__mapsB = 1105285928;
      ada__strings__mapsS = 318343915;
      system__bit_opsB = 2051433172;
      system__bit_opsS = 1698529080;
      gnatS = 359284943;
      gnat__exceptionsS = 1226205300;
      ada__strings__maps__constantsS = 2029542063;
      ada__text_io__generic_auxB = 1961717779;
      ada__text_io__generic_auxS = 643902374;
      system__val_enumB = 1161740863;
      system__val_enumS = 1330658485;
      system__val_utilB = 1140369292;
      system__val_utilS = 1094095896;
      gnat__case_utilB = 1088410181;
      gnat__case_utilS = 604748865;
   }
   /// <summary>
   /// Passed to __gnat_set_globals in adainit as the finalization routine, and also called directly
   /// by main after the program body finishes.
   /// </summary>
   unsafe static public void
   adafinal () {
      /* Statement section */
      __gnat_elab_final_code = 1;
      // The elaboration code is held at 1 only around this call, so it is 1 only while global
      // finalization runs.
      system.finalization_implementation_pkg.finalize_global_list ();
      __gnat_elab_final_code = 0;
      return;
   }
   unsafe static public void
   adainit () {
      // Testing the flag and then setting it makes repeated calls harmless: only the first call,
      // or the first after _elabb, does the elaboration below.
      if (ada_init_flag == true) return;
      ada_init_flag = true;
      /* Set_Globals() call for main program unit */
      GNAT_libc.__gnat_set_globals (
         -1, // Main_Priority
         -1, // Time_Slice_Value
         (byte)'b', // WC_Encoding
         (byte)' ', // Locking_Policy
         (byte)' ', // Queuing_Policy
         (byte)' ', // Task_Dispatching_Policy
         (IntPtr)(delegate*<void>)(&adafinal),
            // Finalization_Routine,
         false, // Unreserve_All_Interrupts
         false // Exception_Tracebacks
      );
      // The calls below run each unit's _elabs before its _elabb, and they run a unit only after
      // the units it builds on (for example, gnat.case_util's spec then body, and
      // system.soft_links' body before system.standard_library's body); keep this order when
      // adding a unit.
      __gnat_elab_final_code = 1;
      ada_pkg._elabs ();
      ada.characters_pkg._elabs ();
      ada.characters.handling_pkg._elabs ();
      ada.characters.latin_1_pkg._elabs ();
      ada.io_exceptions_pkg._elabs ();
      ada.strings_pkg._elabs ();
      gnat_pkg._elabs ();
      gnat.case_util_pkg._elabs ();
      gnat.case_util_pkg._elabb ();
      interfaces_pkg._elabs ();
      system_pkg._elabs ();
      ada.exceptions_pkg._elabs ();
      ada.tags_pkg._elabs ();
      ada.streams_pkg._elabs ();
      gnat.exceptions_pkg._elabs ();
      system.bit_ops_pkg._elabs ();
      system.parameters_pkg._elabs ();
      system.parameters_pkg._elabb ();
      interfaces.c_streams_pkg._elabs ();
      interfaces.c_streams_pkg._elabb ();
      system.secondary_stack_pkg._elabs ();
      system.secondary_stack_pkg._elabb ();
      system.standard_library_pkg._elabs ();
      system.storage_elements_pkg._elabs ();
      system.storage_elements_pkg._elabb ();
      system.stack_checking_pkg._elabs ();
      system.stack_checking_pkg._elabb ();
      system.soft_links_pkg._elabs ();
      system.soft_links_pkg._elabb ();
      system.standard_library_pkg._elabb ();
      ada.tags_pkg._elabb ();
      ada.exceptions_pkg._elabb ();
      system.unsigned_types_pkg._elabs ();
      system.bit_ops_pkg._elabb ();
      ada.strings.maps_pkg._elabs ();
      ada.strings.maps_pkg._elabb ();
      ada.strings.maps.constants_pkg._elabs ();
      ada.characters.handling_pkg._elabb ();
      system.stream_attributes_pkg._elabs ();
      system.stream_attributes_pkg._elabb ();
      system.finalization_root_pkg._elabs ();
      system.finalization_root_pkg._elabb ();
      system.finalization_implementation_pkg._elabs ();
      system.finalization_implementation_pkg._elabb ();
      ada.finalization_pkg._elabs ();
      ada.finalization_pkg._elabb ();
      ada.finalization.list_controller_pkg._elabs ();
      ada.finalization.list_controller_pkg._elabb ();
      system.file_control_block_pkg._elabs ();
      system.file_io_pkg._elabs ();
      system.file_io_pkg._elabb ();
      ada.text_io_pkg._elabs ();
      ada.text_io_pkg._elabb ();
      ada.text_io.enumeration_aux_pkg._elabs ();
      ada.text_io.generic_aux_pkg._elabs ();
      ada.text_io.generic_aux_pkg._elabb ();
      // enumeration_aux's body comes only after generic_aux's spec and body are elaborated, even
      // though its own spec was done earlier.
      ada.text_io.enumeration_aux_pkg._elabb ();
      system.val_enum_pkg._elabs ();
      system.val_util_pkg._elabs ();
      system.val_util_pkg._elabb ();
      system.val_enum_pkg._elabb ();
      // Set back to 0 once the last unit, system.val_enum, is elaborated, marking the end of
      // initialization.
      __gnat_elab_final_code = 0;
   }
   /// <summary>
   /// Resets only the init guard and finalizes nothing; call adafinal separately.
   /// </summary>
   unsafe static public void _elabb () { ada_init_flag = false; }
}


/// <summary>
/// Activation record passed to every color_io routine so they share one literal table; colorsT must
/// be set before any get or put is called.
/// </summary>
public class __AR_test_enum_get_class : Ada_AR {
   public standard.access_string[] colorsT;
}
public class test_enum_get {
   unsafe static public void _elabs () {
   }
   unsafe static public void _elabb () {
   }

   private static byte[]
   literal_bytes (string text) {
      // The byte array has exactly text.Length entries, so the 1-based bounds used elsewhere run
      // from 1 to text.Length.
      byte[] bytes = new byte[text.Length];
      GNAT_libc.getBytes (text, 0, text.Length, bytes, 0);
      return bytes;
   }

   private static standard.access_string
   literal_string (string text) {
      standard.access_string result = new standard.access_string ();
      result.all = literal_bytes (text);
      // Bounds are 1-based and inclusive: "GREEN" gives first 1, last 5, and all.Length 5.
      result.first = 1;
      result.last = text.Length;
      return result;
   }

   unsafe static public void
   a () {
      /* Locals */
      __AR_test_enum_get_class __AR_SL = new __AR_test_enum_get_class ();
      /* Definitions */
      standard.access_string[] colors = new standard.access_string[3];
      // The array position is the enumeration value: RED is 0, GREEN 1, BLUE 2, and put and
      // value_enumeration both index by that position.
      colors[0] = literal_string ("RED");
      colors[1] = literal_string ("GREEN");
      colors[2] = literal_string ("BLUE");
      // Width 0 is forwarded unchanged to enumeration_aux.put for every output below.
      int width = 0;
      // Set value 1 is forwarded unchanged to enumeration_aux.put for every output below.
      int set = 1;
      // Stores the table in the activation record so that color_io_get and color_io_put, which
      // only receive __AR_SL, can find it.
      __AR_SL.colorsT = colors;
      int item = 0;
      ada.text_io.text_afcb file = null;
      byte[] from = new byte[80];
      int last = 0;
      Int item_out;
      Acc file_acc;
      /* Statement section, main unit */
      ada.text_io_pkg.put_line__2 (literal_bytes ("enter red, green or blue"), 1, 24);
      item_out = new Int ();
      // Reads one literal from current input; text that does not match a color comes back out of
      // color_io_get as data_error.
      color_io_get__2 (item_out, __AR_SL);
      item = item_out.all;
      // Prints the literal stored at index item, so the output is the table's spelling however the
      // input was typed.
      color_io_put__2 (item, width, set, __AR_SL);
      ada.text_io_pkg.new_line__2 (1);
      // open takes the file through an Acc wrapper, and the handle it sets is read back from
      // file_acc.all on the next line.
      file_acc = new Acc ();
      file_acc.all = file;
      // The name bounds 1..9 match the nine characters of "color.txt", and the empty byte array
      // with bounds 1..0 is an empty form string.
      ada.text_io_pkg.open (file_acc, 0, literal_bytes ("color.txt"), 1, 9, new byte[0], 1, 0);
      file = (ada.text_io.text_afcb)file_acc.all;
      Int last_out = new Int ();
      // Fills from starting at index 1, and last_out receives the index of the last character
      // stored, which is 0 for an empty line.
      ada.text_io_pkg.get_line (file, from, 1, 80, last_out);
      last = last_out.all;
      if (last >= 1 && last > 80) throw new constraint_error ("test_enum_get.adb:17");
      {
         // A negative last would give a negative length, so it is clamped to 0; the copy then
         // takes the first last bytes of from.
         byte[] line = new byte[(last >= 0) ? last : 0];
         System.Array.Copy (from, 0, line, 0, line.Length);
         ada.text_io_pkg.put_line__2 (line, 1, last);
      }
      file_acc = new Acc ();
      file_acc.all = file;
      // Closing and opening again restarts reading at the first line, so the three enumeration
      // reads below begin at the start of the file.
      ada.text_io_pkg.close (file_acc);
      file = (ada.text_io.text_afcb)file_acc.all;
      file_acc = new Acc ();
      file_acc.all = file;
      ada.text_io_pkg.open (file_acc, 0, literal_bytes ("color.txt"), 1, 9, new byte[0], 1, 0);
      file = (ada.text_io.text_afcb)file_acc.all;
      item_out = new Int ();
      // Each of the three calls reads the next literal from the file; a missing or unknown word
      // raises data_error and stops the program.
      color_io_get (file, item_out, __AR_SL);
      item = item_out.all;
      color_io_put__2 (item, width, set, __AR_SL);
      item_out = new Int ();
      color_io_get (file, item_out, __AR_SL);
      item = item_out.all;
      color_io_put__2 (item, width, set, __AR_SL);
      item_out = new Int ();
      color_io_get (file, item_out, __AR_SL);
      item = item_out.all;
      color_io_put__2 (item, width, set, __AR_SL);
      file_acc = new Acc ();
      file_acc.all = file;
      ada.text_io_pkg.close (file_acc);
      file = (ada.text_io.text_afcb)file_acc.all;
      return;
   }

   /// <summary>
   /// Reads one enumeration literal from file into a 5-byte buffer (enough for "GREEN", the longest
   /// literal) and stores its position in item.
   /// </summary>
   static public void
   color_io_get (ada.text_io.text_afcb file, Int item,
         __AR_test_enum_get_class __AR_SL) {
      /* Locals */
      byte[] buffer = new byte[5];
      int _last = 0;
      /* Block section */
      try {
         Int last_out = new Int ();
         ada.text_io.enumeration_aux_pkg.get_enum_lit (file, buffer, 1, 5, last_out);
         _last = last_out.all;
         // 2 is the last index of colorsT, so a literal read back as "BLUE" with _last 4 maps to
         // position 2.
         item.all = system.val_enum_pkg.value_enumeration (__AR_SL.colorsT, 2, buffer, 1, _last);
      } catch (Exception except2) when (except2 is constraint_error
            || except2 is IndexOutOfRangeException
            || except2 is NullReferenceException) {
         // The caught exception is passed to update_exception before data_error replaces it, so
         // constraint, index and null errors raised while reading or converting the literal reach
         // the caller only as data_error.
         system.soft_links_pkg.update_exception.Invoke (except2);
         throw new ada.io_exceptions.data_error ("a-tienio.adb:61 instantiated at test_enum_get.adb:5");
      }
   }
   /// <summary>
   /// Same as color_io_get, but takes the file from current_in; the result goes through a local Int
   /// before being copied to item.
   /// </summary>
   static public void
   color_io_get__2 (Int item, __AR_test_enum_get_class __AR_SL) {
      /* Locals */
      ada.text_io.text_afcb file = (ada.text_io.text_afcb)ada.text_io_pkg.current_in.all;
      Int result = new Int ();
      /* Statement section */
      color_io_get (file, result, __AR_SL);
      item.all = result.all;
   }
   /// <summary>
   /// Writes the literal for position item; an item outside 0..2 raises IndexOutOfRangeException at
   /// the first colorsT lookup.
   /// </summary>
   static public void
   color_io_put (ada.text_io.text_afcb file, int item, int width, int set,
         __AR_test_enum_get_class __AR_SL) {
      /* Locals */
      int _l = __AR_SL.colorsT[item].first;
      int _r = __AR_SL.colorsT[item].last;
      // put receives a copy of the literal bytes, so nothing it does to the buffer can reach the
      // shared table.
      byte[] _p = new byte[__AR_SL.colorsT[item].all.Length];
      Array.Copy (__AR_SL.colorsT[item].all, 0, _p, 0, _p.Length);
      ada.text_io.enumeration_aux_pkg.put (file, _p, _l, _r, width, set);
   }
   /// <summary>
   /// Same as color_io_put, but writes to current_out.
   /// </summary>
   static public void
   color_io_put__2 (int item, int width, int set,
         __AR_test_enum_get_class __AR_SL) {
      /* Statement section */
      color_io_put ((ada.text_io.text_afcb)ada.text_io_pkg.current_out.all, item, width, set, __AR_SL);
   }
   /// <summary>
   /// Parses a literal out of the byte slice from__first..from__last instead of reading it from a
   /// file; last receives the index just past the literal, using from's own indexing.
   /// </summary>
   static public void
   color_io_get__3 (byte[] from, int from__first, int from__last, Int item,
         Int last, __AR_test_enum_get_class __AR_SL) {
      /* Locals */
      int start = 0;
      /* Block section */
      try {
         Int start_out = new Int ();
         Int last_out = new Int ();
         ada.text_io.enumeration_aux_pkg.scan_enum_lit (from, from__first, from__last, start_out, last_out);
         start = start_out.all;
         last.all = last_out.all;
         // The slice starts at array offset start - from__first, which turns the 1-based start
         // into a 0-based position: with from__first 1 and start 3 it starts at offset 2, and
         // start..last.all are then passed as its bounds.
         item.all = system.val_enum_pkg.value_enumeration (__AR_SL.colorsT, 2, from[(start - from__first)..], start, last.all);
      } catch (Exception except2) when (except2 is constraint_error
            || except2 is IndexOutOfRangeException
            || except2 is NullReferenceException) {
         // As in color_io_get, errors from scanning or conversion are reported through
         // update_exception and then raised as data_error.
         system.soft_links_pkg.update_exception.Invoke (except2);
         throw new ada.io_exceptions.data_error ("a-tienio.adb:89 instantiated at test_enum_get.adb:5");
      }
   }
   /// <summary>
   /// Writes the literal for position item into the slice to__first..to__last; like color_io_put,
   /// it copies the table entry first and fails on an item outside 0..2.
   /// </summary>
   static public void
   color_io_put__3 (byte[] to, int to__first, int to__last, int item, int set,
         __AR_test_enum_get_class __AR_SL) {
      /* Locals */
      int _l = __AR_SL.colorsT[item].first;
      int _r = __AR_SL.colorsT[item].last;
      byte[] _p = new byte[__AR_SL.colorsT[item].all.Length];
      Array.Copy (__AR_SL.colorsT[item].all, 0, _p, 0, _p.Length);
      ada.text_io.enumeration_aux_pkg.puts (to, to__first, to__last, _p, _l, _r, set);
   }
   /// <summary>
   /// Stores the arguments and command name, elaborates all units, runs the program body a, then
   /// finalizes; an exception escaping a skips adafinal.
   /// </summary>
   public static void main(string[] args)
   {
      GNAT_libc.gnat_argv = args;
      GNAT_libc.command_name = "test_enum_get";
      ada_test_enum_get_pkg.adainit ();
      a ();
      ada_test_enum_get_pkg.adafinal ();
   }
}
