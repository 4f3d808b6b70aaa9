namespace system {
    using System.Globalization;

    public sealed class img_int_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// Integer'Image: the decimal digits after a minus sign, or after a blank when not negative.
        /// </summary>
        public static byte[] image_integer(int value) {
            string image = (value < 0 ? "" : " ") + value.ToString(CultureInfo.InvariantCulture);
            return System.Text.Encoding.Latin1.GetBytes(image);
        }
    }
}
