/// <summary>
/// Holds integer stamps for each unit and a version byte string, and drives one-time startup
/// through adainit. adainit returns at once if ada_init_flag is set, otherwise sets it, registers
/// adafinal with the runtime library's global settings, then runs the setup routines of the units
/// in a fixed order. __gnat_elab_final_code is 1 only while that sequence runs, and both adainit
/// and adafinal leave it at 0. _elabs fills the stamps and version but is not among the calls
/// adainit makes, and _elabb clears the flag so adainit can run its sequence again.
/// </summary>
public sealed class ada_hello_pkg {
   /// <summary>
   /// Set to 1 just before the unit setup calls in adainit and back to 0 after them, so it is
   /// nonzero only during that sequence.
   /// </summary>
   public static int __gnat_elab_final_code;
   public static byte[] __gnat_version;
   public static int helloB;
   public static int system__standard_libraryB;
   public static int system__standard_libraryS;
   public static int msil_typesS;
   public static int systemS;
   public static int mssystS;
   public static int mssyst__consoleS;
   public static int mssyst__objectS;
   public static int ada__tagsB;
   public static int ada__tagsS;
   public static int adaS;
   public static int system__secondary_stackB;
   public static int system__secondary_stackS;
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
   public static int mssyst__stringS;
   public static int mssyst__typecodeS;
   public static int system__unsigned_typesS;
   /// <summary>
   /// Set by adainit before any setup call, so a second call, including one made during setup,
   /// returns without repeating the sequence.
   /// </summary>
   public static bool ada_init_flag;

   public static void _elabs ()
   {
      __gnat_elab_final_code = 0;
      byte[] version;
      {
         // The buffer length 29 equals the character count of the literal below, so getBytes fills
         // every byte.
         byte[] version_text = new byte[29];
         mgnat.adalib.GNAT_libc.getBytes ("GNAT Version: 1.1a (20000717)", 0, 29, version_text, 0);
         // Copies into a second array of the same length, so the stored version has the same
         // content as the buffer.
         version = new byte[version_text.Length];
         System.Array.Copy (version_text, 0, version, 0, version.Length);
      }
      __gnat_version = version;
      helloB = 1821392465;
      system__standard_libraryB = 981097581;
      system__standard_libraryS = 875816031;
      msil_typesS = 830516983;
      systemS = 582361469;
      mssystS = 237200648;
      mssyst__consoleS = 1471400871;
      mssyst__objectS = 598004423;
      ada__tagsB = 95149107;
      ada__tagsS = 2053357581;
      adaS = 593099245;
      system__secondary_stackB = 160816720;
      system__secondary_stackS = 1232546031;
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
      mssyst__stringS = 1048295460;
      mssyst__typecodeS = 1441095652;
      system__unsigned_typesS = 1511626848;
   }

   public static void adafinal ()
   {
      __gnat_elab_final_code = 0;
   }

   public static void adainit ()
   {
      unsafe {
         // The flag is tested and set before the runtime is configured, making the rest of the
         // method run at most once until _elabb clears it.
         if (ada_init_flag)
            return;
         ada_init_flag = true;
         // adafinal is passed as an unmanaged function pointer cast to IntPtr, so it must stay a
         // static method with no parameters.
         mgnat.adalib.GNAT_libc.__gnat_set_globals (-1, -1, 0x62, 0x20, 0x20, 0x20, (System.IntPtr) ((( delegate* < void > ) & adafinal)), false, false);
         __gnat_elab_final_code = 1;
         // A unit's _elabs always comes before its _elabb, and some bodies wait for other units:
         // standard_library's _elabb runs only after soft_links has been set up.
         ada_pkg._elabs ();
         system_pkg._elabs ();
         ada.exceptions_pkg._elabs ();
         ada.tags_pkg._elabs ();
         system.parameters_pkg._elabs ();
         system.parameters_pkg._elabb ();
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
         msil_types_pkg._elabs ();
         __gnat_elab_final_code = 0;
      }
   }

   public static void _elabb ()
   {
      ada_init_flag = false;
   }
}

namespace msil_types {
   /// <summary>
   /// Each wrapper keeps its elements in all with separate first and last index bounds; the shown
   /// code never sets these fields.
   /// </summary>
   public class int32_array {
      public int[] all;
      public int first;
      public int last;
   }

   public class bool_array {
      public bool[] all;
      public int first;
      public int last;
   }

   public class unsigned_int8_array {
      public int[] all;
      public int first;
      public int last;
   }

   public class string_array {
      public int[] all;
      public int first;
      public int last;
   }
}

public sealed class msil_types_pkg {
   public static void _elabs ()
   {
   }
}

public class hello {
   public static void _elabs ()
   {
   }

   public static void _elabb ()
   {
   }

   public static void say_hello ()
   {
      // The length 5 matches the five characters of the literal, so the whole buffer is filled.
      byte[] text = new byte[5];
      mgnat.adalib.GNAT_libc.getBytes ("hello", 0, 5, text, 0);
      System.Console.WriteLine (mgnat.adalib.GNAT_libc.to_string (text));
   }

   public static void main (string[] args)
   {
      // The arguments and command name go into the runtime library's globals before adainit runs.
      mgnat.adalib.GNAT_libc.gnat_argv = args;
      mgnat.adalib.GNAT_libc.command_name = "hello";
      // Setup runs before the greeting and adafinal runs after it, so say_hello always runs with
      // setup already done.
      ada_hello_pkg.adainit ();
      say_hello ();
      ada_hello_pkg.adafinal ();
   }
}
