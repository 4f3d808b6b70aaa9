namespace ada.strings.unbounded {
    /// <summary>
    /// An unbounded string: a controlled object owning its text.
    /// </summary>
    public class unbounded_string : system.finalization_root.root_controlled {
        public byte[] reference = new byte[0];

        /// <summary>
        /// Drops the text.
        /// </summary>
        public override void finalize() {
            reference = null;
        }

        /// <summary>
        /// Gives target, or a new string when it is null, holding a copy of the source's text of
        /// its own; a null source gives null.
        /// </summary>
        public static unbounded_string _deep_copy(unbounded_string target, unbounded_string source) {
            if (source == null) {
                return null;
            }
            unbounded_string copy = target ?? new unbounded_string();
            copy.reference = (byte[])source.reference?.Clone();
            return copy;
        }
    }
}

namespace ada.strings {
    using ada.strings.unbounded;

    public sealed class unbounded_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// A new unbounded string holding source(first..last).
        /// </summary>
        public static unbounded_string to_unbounded_string(byte[] source, int first, int last) {
            unbounded_string result = new unbounded_string();
            result.reference = new byte[System.Math.Max(0, last - first + 1)];
            System.Array.Copy(source, result.reference, result.reference.Length);
            return result;
        }
    }
}
