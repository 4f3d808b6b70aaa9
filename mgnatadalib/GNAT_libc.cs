namespace mgnat.adalib {
    using System;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// The runtime's link to its host: program arguments, global settings, byte strings and
    /// exceptions.
    /// </summary>
    public sealed class GNAT_libc {
        /// <summary>
        /// The program's arguments and name, stored by main before adainit.
        /// </summary>
        public static string[] gnat_argv;
        public static string command_name;

        public static int main_priority;
        public static int time_slice_value;
        public static byte wc_encoding;
        public static byte locking_policy;
        public static byte queuing_policy;
        public static byte task_dispatching_policy;
        public static nint finalization_routine;
        public static bool unreserve_all_interrupts;
        public static bool exception_tracebacks;

        /// <summary>
        /// Records the binder's global settings, adafinal's address among them.
        /// </summary>
        public static void __gnat_set_globals(int main_priority, int time_slice_value, byte wc_encoding, byte locking_policy, byte queuing_policy, byte task_dispatching_policy, nint finalization_routine, bool unreserve_all_interrupts, bool exception_tracebacks) {
            GNAT_libc.main_priority = main_priority;
            GNAT_libc.time_slice_value = time_slice_value;
            GNAT_libc.wc_encoding = wc_encoding;
            GNAT_libc.locking_policy = locking_policy;
            GNAT_libc.queuing_policy = queuing_policy;
            GNAT_libc.task_dispatching_policy = task_dispatching_policy;
            GNAT_libc.finalization_routine = finalization_routine;
            GNAT_libc.unreserve_all_interrupts = unreserve_all_interrupts;
            GNAT_libc.exception_tracebacks = exception_tracebacks;
        }

        /// <summary>
        /// Copies chars begin..end-1 of text into target from targetBegin on, one Latin-1 byte each.
        /// </summary>
        public static void getBytes(string text, int begin, int end, byte[] target, int targetBegin) {
            for (int i = begin; i < end; i++) {
                target[targetBegin + i - begin] = (byte)text[i];
            }
        }

        /// <summary>
        /// The text of a Latin-1 byte string.
        /// </summary>
        public static string to_string(byte[] bytes) {
            return System.Text.Encoding.Latin1.GetString(bytes);
        }

        /// <summary>
        /// Raises the saved occurrence again, with its own type, message and trace.
        /// </summary>
        public static void reraise_occurrence_no_defer(object occurrence) {
            ExceptionDispatchInfo.Capture((Exception)occurrence).Throw();
        }

        /// <summary>
        /// The object's hash code.
        /// </summary>
        public static int hash_code(object item) {
            return item.GetHashCode();
        }
    }

    /// <summary>
    /// The base of the activation records that a subprogram hands to its nested routines.
    /// </summary>
    public class Ada_AR {
    }

    /// <summary>
    /// A box for one object, through which a routine hands an in-out value back.
    /// </summary>
    public class Acc {
        public object all;
    }

    /// <summary>
    /// A box for one int, through which a routine hands an out value back.
    /// </summary>
    public class Int {
        public int all;
    }

    public class constraint_error : Exception {
        public constraint_error(string message) : base(message) {
        }
    }
}

/// <summary>
/// Imported by the test_handling files; nothing is used from it. Its one internal marker makes the
/// namespace seen from other assemblies.
/// </summary>
namespace cli {
    internal sealed class ImportedOnly { }
}
