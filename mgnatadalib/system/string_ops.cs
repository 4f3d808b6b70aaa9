/*
 * Joins Ada strings passed as arrays with bounds. str_concat sizes its result from each operand's
 * first..last. str_concat_3 and str_concat_4 fold from the left: they join the earlier operands
 * first, then pass that head back in with bounds 1..head.Length. The _elabs and _elabb routines
 * are empty.
 */
namespace system {
    using System;

    /// <summary>
    /// String concatenation. Each operand comes with its Ada bounds first..last (empty when last &lt;
    /// first); the result holds the joined text.
    /// </summary>
    public sealed class string_ops_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        public static byte[] str_concat(byte[] left, int left_first, int left_last, byte[] right, int right_first, int right_last) {
            // Length is last-first+1 clamped at zero, so bounds 5..4 or 5..2 give 0 and 3..7 gives
            // 5.
            int left_length = Math.Max(0, left_last - left_first + 1);
            int right_length = Math.Max(0, right_last - right_first + 1);
            byte[] result = new byte[left_length + right_length];
            // Copying starts at index 0 whatever first is, so each operand's text must sit at the
            // start of its array.
            Array.Copy(left, 0, result, 0, left_length);
            Array.Copy(right, 0, result, left_length, right_length);
            return result;
        }
    }

    public sealed class string_ops_concat_3_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        public static byte[] str_concat_3(byte[] s1, int s1_first, int s1_last, byte[] s2, int s2_first, int s2_last, byte[] s3, int s3_first, int s3_last) {
            byte[] head = string_ops_pkg.str_concat(s1, s1_first, s1_last, s2, s2_first, s2_last);
            // Bounds 1..head.Length cover the whole head; for example "ab" & "c" makes a
            // three-byte head, and joining "de" then gives five bytes.
            return string_ops_pkg.str_concat(head, 1, head.Length, s3, s3_first, s3_last);
        }
    }

    public sealed class string_ops_concat_4_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        public static byte[] str_concat_4(byte[] s1, int s1_first, int s1_last, byte[] s2, int s2_first, int s2_last, byte[] s3, int s3_first, int s3_last, byte[] s4, int s4_first, int s4_last) {
            byte[] head = string_ops_concat_3_pkg.str_concat_3(s1, s1_first, s1_last, s2, s2_first, s2_last, s3, s3_first, s3_last);
            return string_ops_pkg.str_concat(head, 1, head.Length, s4, s4_first, s4_last);
        }
    }
}
