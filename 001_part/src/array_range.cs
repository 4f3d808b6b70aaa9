/*
 * Fills a 256-byte table with the value 97 and writes every entry through ada.text_io_pkg.put__2.
 * main wraps that work between adainit and adafinal.
 */
using mgnat.adalib;

public class array_range
{
    static array_range()
    {
    }

    public static void _elabs()
    {
    }

    public static void _elabb()
    {
    }

    /// <summary>
    /// Both loops count with a byte from 0 to 255 inclusive and test for the end before
    /// incrementing. Because (byte)(255 + 1) is 0, incrementing first would never reach the exit
    /// and the loop would run forever.
    /// </summary>
    public static void a()
    {
        byte[] table = new byte[256];

        {
            int i = 0;

            byte I_F2_432;
            byte I_F3_905;

            I_F2_432 = (byte) (i);

            I_F3_905 = (byte) (255);

            if (I_F2_432 <= I_F3_905)
            {
                while (true)
                {
                    table[(int) I_F2_432] = 97;

                    if (I_F2_432 >= I_F3_905)
                    {
                        break;
                    }

                    I_F2_432 = (byte) (I_F2_432 + (1));
                }
            }
        }

        bool[] XBS;

        {
            bool[] temp_definition1;

            temp_definition1 = new bool[2] { false, false };

            XBS = temp_definition1;
        }

        {
            int i = 0;

            byte I_F2_1947;
            byte I_F3_2422;

            I_F2_1947 = (byte) (i);

            I_F3_2422 = (byte) (255);

            if (I_F2_1947 <= I_F3_2422)
            {
                while (true)
                {
                    // Writes the entries in index order, 0 through 255.
                    ada.text_io_pkg.put__2(table[(int) I_F2_1947]);

                    if (I_F2_1947 >= I_F3_2422)
                    {
                        break;
                    }

                    I_F2_1947 = (byte) (I_F2_1947 + (1));
                }
            }
        }
    }

    public static void main(string[] args)
    {
        GNAT_libc.gnat_argv = args;
        GNAT_libc.command_name = "array_range";

        // adainit must run before a() so the text output units are elaborated, and adafinal runs
        // only after all output is done.
        ada_array_range_pkg.adainit();

        a();

        ada_array_range_pkg.adafinal();
    }
}
