/*
 * Exercises runtime library types directly: an object file that keeps its elements in a list, byte
 * streams over an in-memory buffer, hex hashing, an Ada file over a .NET stream, and generated
 * copy and initialisation helpers. Each Object_File test builds a file through NewFile, then reads
 * it back or checks its index and end-of-file rules. Tests that need a disk file get a fresh
 * temporary folder from Programs.NewFolder, so no test sees another test's file.
 */
using System;
using System.IO;
using System.Linq;
using jgnat.adalib;
using Xunit;

public class JgnatTests
{
    /// <summary>
    /// Opens path with the second flag true and stores the elements at indices 1, 2, 3 and so on,
    /// because set_file_index counts from 1. Callers that reopen the file close it first.
    /// </summary>
    static Object_File NewFile(string path, params object[] elements)
    {
        var file = new Object_File(new java.io.File(path), true, false);
        for (int i = 0; i < elements.Length; i++)
        {
            Object_File.set_file_index(file, i + 1);
            Object_File.write_element(file, elements[i]);
        }
        return file;
    }

    /// <summary>
    /// Wraps a long in the runtime's boxed Lng so it can be stored as a file element.
    /// </summary>
    static Lng Long(long value) => new Lng { all = value };

    [Fact]
    public void Object_file_gives_back_what_was_written()
    {
        string path = Path.Combine(Programs.NewFolder(), "objects.dat");
        var range = new ByteRangeArray { all = new sbyte[] { 1, -2 }, first = 3, last = 4 };
        NewFile(path, Long(7), range, Long(-9)).close();

        // Reopened with the second flag false, the file loads all three elements, and its index
        // starts again at 1.
        var file = new Object_File(new java.io.File(path), false, false);
        Assert.Equal(3, Object_File.file_size(file));
        Assert.Equal(1, Object_File.file_index(file));
        Assert.False(Object_File.object_eof(file));
        Assert.Equal(7, ((Lng)file.file_elements.elementAt(0)).all);
        var back = (ByteRangeArray)file.file_elements.elementAt(1);
        Assert.Equal(new sbyte[] { 1, -2 }, back.all);
        // The written range's bounds come back along with its bytes.
        Assert.Equal((3, 4), (back.first, back.last));
        Assert.Equal(-9, ((Lng)file.file_elements.elementAt(2)).all);
    }

    [Fact]
    public void Write_element_fills_a_gap_then_replaces_in_place()
    {
        var file = NewFile(Path.Combine(Programs.NewFolder(), "gap.dat"), Long(1));
        // Index 3 lies past the single stored element, so writing there must grow the list to
        // three. The test expects the gap at index 2 to hold the written value too until it is
        // overwritten.
        Object_File.set_file_index(file, 3);
        Object_File.write_element(file, Long(3));
        Assert.Equal(3, Object_File.file_size(file));
        Assert.Equal(3, ((Lng)file.file_elements.elementAt(1)).all);
        Object_File.set_file_index(file, 2);
        Object_File.write_element(file, Long(2));
        Assert.Equal(3, Object_File.file_size(file));
        Assert.Equal(new long[] { 1, 2, 3 }, new[] { 0, 1, 2 }.Select(i => ((Lng)file.file_elements.elementAt(i)).all));
        Assert.True(file.updated);
    }

    [Fact]
    public void Object_eof_is_past_the_last_element()
    {
        var file = NewFile(Path.Combine(Programs.NewFolder(), "eof.dat"), Long(1), Long(2));
        Object_File.set_file_index(file, 2);
        Assert.False(Object_File.object_eof(file));
        // With two elements, index 2 still names an element, and only index 3 lies past the end.
        Object_File.set_file_index(file, 3);
        Assert.True(Object_File.object_eof(file));
    }

    [Fact]
    public void A_read_only_close_leaves_the_file_untouched()
    {
        string path = Path.Combine(Programs.NewFolder(), "kept.dat");
        NewFile(path, Long(5)).close();
        byte[] before = File.ReadAllBytes(path);
        var file = new Object_File(new java.io.File(path), false, false);
        // The write reaches only the in-memory list of a file opened read-only. The byte
        // comparison below shows that close does not save it, and close also drops the element
        // list.
        Object_File.write_element(file, Long(6));
        file.close();
        Assert.Equal(before, File.ReadAllBytes(path));
        Assert.Null(file.file_elements);
    }

    [Fact]
    public void Opening_a_missing_file_fails_and_a_new_one_that_cannot_be_written_raises_storage_io()
    {
        string folder = Programs.NewFolder();
        // A missing file opened with the second flag false raises the Java FileNotFoundException.
        // Creating one in a folder that does not exist raises the runtime's StorageIoException
        // instead.
        Assert.Throws<java.io.FileNotFoundException>(() => new Object_File(new java.io.File(Path.Combine(folder, "none.dat")), false, false));
        Assert.Throws<StorageIoException>(() => new Object_File(new java.io.File(Path.Combine(folder, "no", "dir.dat")), true, false));
    }

    [Fact]
    public void Prim_streams_give_back_their_bytes()
    {
        var output = new Prim_Output_Stream();
        // write(int) keeps only the low byte, so 300 - 256 = 44 is stored. The array overload then
        // appends 2 bytes starting at offset 1.
        output.write(300);
        output.write(new sbyte[] { 1, 2, 3 }, 1, 2);
        Assert.Equal(new sbyte[] { 44, 2, 3 }, output.stream_bytes());
        // flush discards the buffered bytes, so the buffer reads back empty.
        output.flush();
        Assert.Empty(output.stream_bytes());

        var input = new Prim_Input_Stream();
        input.set_stream_bytes(new sbyte[] { -1, 5, 6 });
        Assert.Equal(3, input.available());
        // read returns the byte as unsigned, so -1 comes back as 255. Once the buffer is used up,
        // both read overloads return -1.
        Assert.Equal(255, input.read());
        var buffer = new sbyte[2];
        Assert.Equal(2, input.read(buffer, 0, 2));
        Assert.Equal(new sbyte[] { 5, 6 }, buffer);
        Assert.Equal(0, input.available());
        Assert.Equal(-1, input.read());
        Assert.Equal(-1, input.read(buffer));
        // Setting new bytes restarts reading at their first byte.
        input.set_stream_bytes(new sbyte[] { 9 });
        Assert.Equal(1, input.read(buffer));
        Assert.Equal((9, 0), (buffer[0], input.available()));
    }

    [Fact]
    public void Prim_input_stream_index_and_skip_stop_at_the_buffer_end()
    {
        var input = new Prim_Input_Stream();
        // The buffer allows indices 0 to 99, so 99 is accepted and 100 raises an Error. From 0,
        // skip(100) lands exactly on the end.
        input.set_stream_index(99);
        Assert.Throws<java.lang.Error>(() => input.set_stream_index(100));
        input.set_stream_index(0);
        Assert.Equal(100, input.skip(100));
        Assert.Equal(-1, input.read());
        input.reset();
        input.skip(60);
        // Skipping 41 from 60 would pass 100, so it raises, and the index stays at 60.
        Assert.Throws<java.lang.Error>(() => input.skip(41));
        Assert.Equal(60, input.stream_index());
    }

    [Fact]
    public void Hex_hashing_spells_the_hash_least_significant_digit_first()
    {
        var item = new Lng();
        int hash = item.GetHashCode();
        string expected = "";
        // Builds the expected text from the low four bits upward. For example, a hash of 0x1A
        // gives "A1000000": eight digits, padded with zeros on the right.
        for (int i = 0; i < 8; i++, hash >>= 4) expected += "0123456789ABCDEF"[hash & 15];
        sbyte[] digits = HexHashing.HashToHexBytes(item);
        Assert.Equal(expected, new string(Array.ConvertAll(digits, d => (char)d)));
    }

    [Fact]
    public void Ada_file_writes_and_reads_through_its_stream_and_clones()
    {
        // A freshly allocated file starts at index 1. Writing bytes 1 to 3 of the item advances
        // index to 4 and file_size to 3.
        var file = (AdaFile)new AdaFile().afcb_allocate();
        Assert.Equal(1, file.index);
        file.stream = new MemoryStream();
        file.write(new sbyte[] { 10, 20, 30 }, 1, 3);
        Assert.Equal((4, 3), (file.index, file.file_size));

        // The deep clone copies the counters but shares the same stream object.
        var copy = (AdaFile)file._deep_clone();
        Assert.NotSame(file, copy);
        Assert.Same(file.stream, copy.stream);
        Assert.Equal((file.index, file.file_size, file.last_op), (copy.index, copy.file_size, copy.last_op));

        // Index 2 makes read start at the second byte, so only 20 and 30 remain. count becomes 2
        // and the rest of item keeps its zeros; the next read finds nothing and sets count to 0.
        file.index = 2;
        var item = new sbyte[4];
        var count = new IntegerRef();
        file.read(item, 1, 4, count);
        Assert.Equal(2, count.all);
        Assert.Equal(new sbyte[] { 20, 30, 0, 0 }, item);
        file.read(item, 1, 4, count);
        Assert.Equal(0, count.all);
    }

    [Fact]
    public void Package_initializer_clears_the_slots_of_bounds_not_starting_at_zero()
    {
        var items = new SlotRecordOne[] { new(), new(), new(), new() };
        // Bounds 5 to 7 cover three slots, which land at array positions 0 to 2. The fourth slot
        // is outside the range and is left alone.
        PackageInitializer._init_proc(items, 5, 7);
        Assert.Equal(new SlotRecordOne[] { null, null, null }, items[..3]);
        Assert.NotNull(items[3]);
    }

    [Fact]
    public void SByteRange_deep_copy_fills_the_given_target()
    {
        var target = new SByteRange();
        var source = new SByteRange { Low = -3, high = 9 };
        // _deep_copy fills and returns the target passed in, while _deep_clone returns a new
        // object.
        Assert.Same(target, SByteRange._deep_copy(target, source));
        Assert.Equal((-3, 9), ((int)target.Low, (int)target.high));
        var clone = source._deep_clone();
        Assert.NotSame(source, clone);
        Assert.Equal(9, clone.high);
    }

    [Fact]
    public void Memberwise_clone_refuses_a_class_that_is_not_cloneable()
    {
        // MemberwiseClone on SByteRange is expected to throw the Java CloneNotSupportedException
        // rather than return a copy.
        Assert.Throws<java.lang.CloneNotSupportedException>(() => new SByteRange().MemberwiseClone());
    }
}
