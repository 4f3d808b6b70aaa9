/*
 * Console program: main stores the arguments, elaborates the Ada runtime, runs a, then finalizes.
 * a prints a lowered character, a label, a copy of a byte string and that string's lowercase form;
 * on any exception it saves the occurrence and re-raises it.
 */
using System;
using cli;
using mgnat.adalib;
using jgnat.adalib;
public class test_handling {
  public static void _elabs() {
  }
  public static void _elabb() {
  }
  public static void a() {
    __AR_test_handling_class __AR_SL = new __AR_test_handling_class();
    object saved_occurrence = null;
    try {
      // put__2 prints without a line end, so the label printed next lands on the same line.
      ada.text_io_pkg.put__2(ada.characters.handling_pkg.to_lower(Convert.ToByte(67)));
      byte[] label = new byte[7];
      GNAT_libc.getBytes(":Ctrl+N",0,7,label,0);
      ada.text_io_pkg.put_line__2(label,1,7);
      byte[] shortcut = new byte[6];
      GNAT_libc.getBytes("Ctrl+N",0,6,shortcut,0);
      byte[] copied = copy(shortcut,1,6,__AR_SL);
      // copy returns an array as long as its input, so this last index is 6, pairing with first
      // index 1.
      int copied_last = copied.Length;
      ada.text_io_pkg.put_line__2(copied,1,copied_last);
      byte[] source = new byte[6];
      GNAT_libc.getBytes("Ctrl+N",0,6,source,0);
      byte[] lowered = ada.characters.handling_pkg.to_lower__2(source,1,6);
      int lowered_last = lowered.Length;
      ada.text_io_pkg.put_line__2(lowered,1,lowered_last);
      _clean(__AR_SL);
    }
    catch (System.Exception ex) {
      system.soft_links_pkg.update_exception.Invoke(ex);
      saved_occurrence = null;
      Acc occurrence = new Acc();
      ada.exceptions_pkg.save_occurrence(occurrence,system.soft_links_pkg.get_current_excep.Invoke().all);
      saved_occurrence = occurrence.all;
      _clean(__AR_SL);
      GNAT_libc.reraise_occurrence_no_defer(saved_occurrence);
      _clean(__AR_SL);
    }
  }
  public static void _clean(__AR_test_handling_class __AR_SL) {
  }
  public static byte[] copy(byte[] x,int x__first,int x__last,__AR_test_handling_class __AR_SL) {
    // Guard: length times 8 must stay below 134217728; for 6 bytes that is 48. Bounds such as
    // first 3, last 1 give −1, which clamps to 0.
    long element_size = 8L;
    int length = x__last-x__first+1;
    if (x__last - x__first + 1 < 0) {
      length = 0;
    }
    if (element_size * length >= 134217728L) {
      throw new storage_error("test_handling.adb:7");
    }
    byte[] result = new byte[x.Length];
    System.Array.Copy(x,0,result,0,result.Length);
    return result;
  }
  public static void main(string[] args) {
    GNAT_libc.gnat_argv = args;
    GNAT_libc.command_name = "test_handling";
    ada_test_handling_pkg.adainit();
    a();
    // Reached only if a returns normally; an exception from a leaves main before finalization
    // runs.
    ada_test_handling_pkg.adafinal();
  }
}
