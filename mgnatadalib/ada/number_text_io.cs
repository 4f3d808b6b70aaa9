namespace ada {
    using System;
    using System.Globalization;

    /// <summary>
    /// Integer_Text_IO: puts go to the default output.
    /// </summary>
    public sealed class integer_text_io_pkg {
        public static int default_base = 10;

        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// Writes item in base (as base#digits# unless 10), right-aligned in width; width 0 adds no
        /// padding.
        /// </summary>
        public static void put__2(int item, int width, int @base) {
            string digits = "";
            long rest = Math.Abs((long)item);
            do {
                digits = "0123456789ABCDEF"[(int)(rest % @base)] + digits;
                rest = rest / @base;
            } while (rest > 0);
            string image = @base == 10 ? digits : @base + "#" + digits + "#";
            write((item < 0 ? "-" : "") + image, width);
        }

        internal static void write(string image, int width) {
            byte[] text = System.Text.Encoding.Latin1.GetBytes(image.PadLeft(width));
            text_io_pkg.put__4(text, 1, text.Length);
        }
    }

    /// <summary>
    /// Float_Text_IO: puts go to the default output.
    /// </summary>
    public sealed class float_text_io_pkg {
        public static void _elabs() {
        }

        public static void _elabb() {
        }

        /// <summary>
        /// Writes item with aft digits after the point and at least fore characters before it: in
        /// fixed notation when exp is 0, else with an exponent of at least exp digits.
        /// </summary>
        public static void put__2(float item, int fore, int aft, int exp) {
            int decimals = Math.Max(aft, 1);
            string image;
            if (exp == 0) {
                image = ((double)item).ToString("F" + decimals, CultureInfo.InvariantCulture);
            } else {
                string[] parts = ((double)item).ToString("E" + decimals, CultureInfo.InvariantCulture).Split('E');
                int power = int.Parse(parts[1], CultureInfo.InvariantCulture);
                image = parts[0] + "E" + (power < 0 ? "-" : "+") + Math.Abs(power).ToString().PadLeft(Math.Max(exp - 1, 1), '0');
            }
            integer_text_io_pkg.write(image, fore + decimals + 1 + (exp == 0 ? 0 : exp + 1));
        }
    }
}
