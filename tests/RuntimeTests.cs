using System;
using System.IO;
using System.Text;
using ada.text_io;
using Xunit;

public class RuntimeTests
{
    static string Text(byte[] bytes) => Encoding.Latin1.GetString(bytes);
    static byte[] Bytes(string text) => Encoding.Latin1.GetBytes(text);

    [Fact]
    public void Str_concat_takes_each_operand_by_its_own_bounds()
    {
        Assert.Equal("abcde", Text(system.string_ops_pkg.str_concat(Bytes("abc"), 5, 7, Bytes("de"), -1, 0)));
        Assert.Equal("de", Text(system.string_ops_pkg.str_concat(Bytes(""), 1, 0, Bytes("de"), 1, 2)));
        Assert.Equal("ab", Text(system.string_ops_concat_4_pkg.str_concat_4(Bytes("a"), 1, 1, Bytes(""), 3, 2, Bytes("b"), 9, 9, Bytes(""), 1, 0)));
    }

    [Fact]
    public void Image_integer_puts_a_blank_before_a_number_that_is_not_negative()
    {
        Assert.Equal("-3", Text(system.img_int_pkg.image_integer(-3)));
        Assert.Equal(" 0", Text(system.img_int_pkg.image_integer(0)));
    }

    [Fact]
    public void Case_mapping_changes_latin_1_letters_only()
    {
        byte[] mixed = Bytes("aZ9 àÉ÷ßÿµ_");
        Assert.Equal("AZ9 ÀÉ÷ßÿµ_", Text(ada.characters.handling_pkg.to_upper__2(mixed, 1, mixed.Length)));
        Assert.Equal("az9 àé÷ßÿµ_", Text(ada.characters.handling_pkg.to_lower__2(mixed, 1, mixed.Length)));
    }

    [Fact]
    public void A_program_reraises_what_its_handler_caught_with_its_own_type_and_message()
    {
        ada_test_lower_pkg.adainit();
        var closed = new MemoryStream();
        closed.Dispose();
        ada.text_io_pkg.output = new text_afcb(closed, 2);
        var error = Assert.Throws<ObjectDisposedException>(() => test_lower.main(new string[0]));
        Assert.Same(error, system.soft_links_pkg.get_current_excep().all);
        Assert.Equal(Record.Exception(() => closed.Write(new byte[1], 0, 1)).Message, error.Message);
    }

    [Fact]
    public void Test_handling_copy_refuses_a_size_that_reaches_the_limit()
    {
        var frame = new __AR_test_handling_class();
        Assert.Empty(test_handling.copy(new byte[0], 2, 16777216, frame));
        var error = Assert.Throws<jgnat.adalib.storage_error>(() => test_handling.copy(new byte[0], 1, 16777216, frame));
        Assert.Equal("test_handling.adb:7", error.Message);
    }
}
