/*
 * Calls the translated runtime and program code in-process, without a child process. Strings are
 * byte arrays passed with Ada-style first and last bounds. They are converted with Latin-1 so that
 * each character is one byte. Text output is captured by pointing the runtime's static current
 * output at a MemoryStream, and input comes from a MemoryStream wrapped in text_afcb. Because that
 * runtime state is static, each test sets it again before use.
 */
using System;
using System.IO;
using System.Text;
using ada.text_io;
using mgnat.adalib;
using Xunit;

public class RuntimeTests
{
    static string Text(byte[] bytes) => Encoding.Latin1.GetString(bytes);
    static byte[] Bytes(string text) => Encoding.Latin1.GetBytes(text);

    [Fact]
    public void Str_concat_takes_each_operand_by_its_own_bounds()
    {
        // The bounds differ (5..7 and -1..0), yet only the lengths matter: 3 + 2 characters give
        // "abcde". A null range such as 1..0 or 3..2 adds nothing.
        Assert.Equal("abcde", Text(system.string_ops_pkg.str_concat(Bytes("abc"), 5, 7, Bytes("de"), -1, 0)));
        Assert.Equal("de", Text(system.string_ops_pkg.str_concat(Bytes(""), 1, 0, Bytes("de"), 1, 2)));
        Assert.Equal("ab", Text(system.string_ops_concat_4_pkg.str_concat_4(Bytes("a"), 1, 1, Bytes(""), 3, 2, Bytes("b"), 9, 9, Bytes(""), 1, 0)));
    }

    [Fact]
    public void Image_integer_puts_a_blank_before_a_number_that_is_not_negative()
    {
        // Non-negative values get a leading space where a minus sign would go, so 0 gives " 0".
        Assert.Equal("-3", Text(system.img_int_pkg.image_integer(-3)));
        Assert.Equal(" 0", Text(system.img_int_pkg.image_integer(0)));
    }

    [Fact]
    public void Case_mapping_changes_latin_1_letters_only()
    {
        byte[] mixed = Bytes("aZ9 àÉ÷ßÿµ_");
        // Only letters with a Latin-1 case partner change: à becomes À and É becomes é. ÷, ß, ÿ
        // and µ stay the same in both directions.
        Assert.Equal("AZ9 ÀÉ÷ßÿµ_", Text(ada.characters.handling_pkg.to_upper__2(mixed, 1, mixed.Length)));
        Assert.Equal("az9 àé÷ßÿµ_", Text(ada.characters.handling_pkg.to_lower__2(mixed, 1, mixed.Length)));
    }

    [Fact]
    public void A_program_reraises_what_its_handler_caught_with_its_own_type_and_message()
    {
        // adainit runs first to set up the program's packages. Output then goes to a disposed
        // stream, so the first write inside main fails.
        ada_test_lower_pkg.adainit();
        var closed = new MemoryStream();
        closed.Dispose();
        ada.text_io_pkg.output = new text_afcb(closed);
        var error = Assert.Throws<ObjectDisposedException>(() => test_lower.main(new string[0]));
        // The exception that escapes main is the same object recorded as the current exception.
        // Its message matches the one from a direct write to the closed stream.
        Assert.Same(error, system.soft_links_pkg.get_current_excep().all);
        Assert.Equal(Record.Exception(() => closed.Write(new byte[1], 0, 1)).Message, error.Message);
    }

    [Fact]
    public void Test_handling_copy_refuses_a_size_that_reaches_the_limit()
    {
        var frame = new __AR_test_handling_class();
        // With lower bound 2 the result is empty. With lower bound 1 and the same upper bound,
        // storage_error is raised, and its message names the source line.
        Assert.Empty(test_handling.copy(new byte[0], 2, 16777216, frame));
        var error = Assert.Throws<jgnat.adalib.storage_error>(() => test_handling.copy(new byte[0], 1, 16777216, frame));
        Assert.Equal("test_handling.adb:7", error.Message);
    }

    static text_afcb Input(string text) => new text_afcb(new MemoryStream(Bytes(text)));

    /// <summary>
    /// Redirects current output to a fresh MemoryStream and returns what put wrote, decoded as
    /// Latin-1.
    /// </summary>
    static string Printed(Action put)
    {
        var stream = new MemoryStream();
        ada.text_io_pkg.current_out = new Acc { all = new text_afcb(stream) };
        put();
        return Text(stream.ToArray());
    }

    /// <summary>
    /// Builds the frame from which the enumeration routines read their literal images. Positions 0,
    /// 1 and 2 stand for RED, GREEN and BLUE.
    /// </summary>
    static __AR_test_enum_get_class Colors()
    {
        var colors = new[] { "RED", "GREEN", "BLUE" };
        return new __AR_test_enum_get_class
        {
            colorsT = Array.ConvertAll(colors, c => new standard.access_string { all = Bytes(c), first = 1, last = c.Length })
        };
    }

    [Fact]
    public void Get_line_stops_at_a_full_buffer_the_line_end_or_the_end_of_input()
    {
        var file = Input("abcdef\n\n");
        var item = new byte[4];
        var last = new Int();
        // item holds four bytes for bounds 5 to 8, so the first call fills it and sets last to 8.
        // The second call reads "ef" up to the line end, giving last 6. On the empty line, and
        // then at end of input, nothing is read and last is 4, one below the first bound.
        ada.text_io_pkg.get_line(file, item, 5, 8, last);
        Assert.Equal((8, "abcd"), (last.all, Text(item)));
        ada.text_io_pkg.get_line(file, item, 5, 8, last);
        Assert.Equal((6, "ef"), (last.all, Text(item[..2])));
        ada.text_io_pkg.get_line(file, item, 5, 8, last);
        Assert.Equal(4, last.all);
        ada.text_io_pkg.get_line(file, item, 5, 8, last);
        Assert.Equal(4, last.all);
    }

    [Fact]
    public void Enumeration_get_skips_blank_lines_and_ignores_case()
    {
        // Leading blanks, a blank line and a tab are skipped, and "GrEeN" matches GREEN at
        // position 1. The next call reads "blue" from the same line, giving position 2.
        var file = Input("  \n\tGrEeN blue\n");
        var item = new Int();
        test_enum_get.color_io_get(file, item, Colors());
        Assert.Equal(1, item.all);
        test_enum_get.color_io_get(file, item, Colors());
        Assert.Equal(2, item.all);
    }

    [Theory]
    [InlineData("gray\n")]
    [InlineData("purple\n")]
    [InlineData("")]
    public void Enumeration_get_of_no_literal_raises_data_error(string input)
    {
        Assert.Throws<ada.io_exceptions.data_error>(() => test_enum_get.color_io_get(Input(input), new Int(), Colors()));
    }

    [Fact]
    public void Enumeration_get_and_put_work_on_strings()
    {
        byte[] from = Bytes("  blue red");
        Int item = new Int(), last = new Int();
        // "  blue" spans bounds 11 to 16, so last is 16 and " red" is left unread.
        test_enum_get.color_io_get__3(from, 11, 20, item, last, Colors());
        Assert.Equal((2, 16), (item.all, last.all));
        byte[] to = new byte[7];
        // Item 1 with width 0 and case flag 0 writes "green" in lower case into the 7-byte target,
        // padded with blanks. Putting GREEN into 4 bytes raises constraint_error, and a string of
        // blanks holds no literal to get.
        test_enum_get.color_io_put__3(to, 3, 9, 1, 0, Colors());
        Assert.Equal("green  ", Text(to));
        Assert.Throws<constraint_error>(() => test_enum_get.color_io_put__3(new byte[4], 1, 4, 1, 1, Colors()));
        Assert.Throws<ada.io_exceptions.data_error>(() => test_enum_get.color_io_get__3(Bytes("  "), 1, 2, item, last, Colors()));
    }

    [Fact]
    public void Enumeration_put_pads_the_literal_to_width_in_the_case_of_set()
    {
        Assert.Equal("blue  |GREEN", Printed(() =>
        {
            // Width 6 pads "blue" with two blanks. The last argument picks the case: 0 for lower,
            // 1 for upper.
            test_enum_get.color_io_put__2(2, 6, 0, Colors());
            ada.text_io_pkg.put__2((byte)'|');
            test_enum_get.color_io_put__2(1, 0, 1, Colors());
        }));
    }

    [Fact]
    public void Time_of_comes_back_through_year_month_day_and_seconds()
    {
        long seconds = 45296_250_000_000L;
        long time = ada.calendar_pkg.time_of(2002, 2, 28, seconds);
        // Year, month, day and seconds read back exactly the values given to time_of. The clock
        // check only compares the year with the local clock.
        Assert.Equal((2002, 2, 28, seconds), (ada.calendar_pkg.year(time), ada.calendar_pkg.month(time), ada.calendar_pkg.day(time), ada.calendar_pkg.seconds(time)));
        Assert.Equal(DateTime.Now.Year, ada.calendar_pkg.year(ada.calendar_pkg.clock()));
    }

    [Fact]
    public void Number_puts_follow_width_fore_aft_and_exp()
    {
        Assert.Equal("-42|   42|16#FF#|3600.50|  -0.1|1.50E+03", Printed(() =>
        {
            // Width 0 uses just the needed digits, and base 16 wraps the digits in 16#..#. For
            // 3600.5, fore grows past 1. With aft 0, one digit still follows the point, so -0.125
            // becomes "-0.1", right-aligned so the part before the point fills 4 characters. Exp 3
            // gives 1.50E+03.
            ada.integer_text_io_pkg.put__2(-42, 0, 10);
            ada.text_io_pkg.put__2((byte)'|');
            ada.integer_text_io_pkg.put__2(42, 5, ada.integer_text_io_pkg.default_base);
            ada.text_io_pkg.put__2((byte)'|');
            ada.integer_text_io_pkg.put__2(255, 0, 16);
            ada.text_io_pkg.put__2((byte)'|');
            ada.float_text_io_pkg.put__2(3600.5f, 1, 2, 0);
            ada.text_io_pkg.put__2((byte)'|');
            ada.float_text_io_pkg.put__2(-0.125f, 4, 0, 0);
            ada.text_io_pkg.put__2((byte)'|');
            ada.float_text_io_pkg.put__2(1500f, 1, 2, 3);
        }));
    }

    [Fact]
    public void Arguments_are_numbered_from_one()
    {
        // gnat_argv is set directly and holds only the arguments, so argument 1 is "x". Indices 0
        // and 3 fall outside 1 to argument_count and raise constraint_error.
        GNAT_libc.gnat_argv = new[] { "x", "yz" };
        Assert.Equal(2, ada.command_line_pkg.argument_count());
        Assert.Equal("x", Text(ada.command_line_pkg.argument(1)));
        Assert.Equal("yz", Text(ada.command_line_pkg.argument(2)));
        Assert.Throws<constraint_error>(() => ada.command_line_pkg.argument(0));
        Assert.Throws<constraint_error>(() => ada.command_line_pkg.argument(3));
    }
}
