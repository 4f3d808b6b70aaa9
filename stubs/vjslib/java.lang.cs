// Stand-in for the J# class library (vjslib): the java.lang members that jgnat.adalib calls.
namespace java.lang {
    /// <summary>
    /// Java's System: only arraycopy, which copies length elements between arrays of the same
    /// element type, overlapping ranges included.
    /// </summary>
    public sealed class System {
        public static void arraycopy(object source, int sourceIndex, object target, int targetIndex, int length) {
            global::System.Array.Copy((global::System.Array)source, sourceIndex, (global::System.Array)target, targetIndex, length);
        }
    }

    /// <summary>
    /// Marks a class whose objects may be cloned; ObjectImpl.clone refuses all others.
    /// </summary>
    public interface Cloneable {
    }

    public class Error : global::System.Exception {
    }

    public class RuntimeException : global::System.Exception {
        public RuntimeException() {
        }

        public RuntimeException(string message) : base(message) {
        }
    }

    public class CloneNotSupportedException : global::System.Exception {
        public CloneNotSupportedException(string message) : base(message) {
        }
    }
}
