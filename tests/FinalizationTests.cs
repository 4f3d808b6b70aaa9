/*
 * Checks the finalization runtime: a whole program run, a chain built by attach_to_final_list and
 * walked by finalize_list, a record_controller that finalizes the components chained on its f, and
 * a deep copy of test_finalize.fred that must not share text with its source. Counted records how
 * many times finalize ran on it, so a test can tell a missed or repeated finalization.
 */
using System.Text;
using ada.strings.unbounded;
using system.finalization_implementation;
using system.finalization_root;
using Xunit;

public class FinalizationTests
{
    class Counted : root_controlled
    {
        public int finalized;
        public override void finalize() => finalized++;
    }

    /// <summary>
    /// Bounds 1..text.Length cover the whole text, so "abc" gives a three-byte reference.
    /// </summary>
    static unbounded_string Unbounded(string text) =>
        ada.strings.unbounded_pkg.to_unbounded_string(Encoding.Latin1.GetBytes(text), 1, text.Length);

    [Fact]
    public void Test_finalize_runs_its_scopes_silently()
    {
        var run = Programs.Run("test_finalize");
        // A clean run prints nothing on either stream and exits with 0.
        Assert.Equal(("", "", 0), (run.stdout, run.stderr, run.code));
    }

    [Fact]
    public void Finalize_list_finalizes_every_object_on_the_chain_once()
    {
        var items = new[] { new Counted(), new Counted(), new Counted() };
        root_controlled list = null;
        // Each attach puts the item at the head, so the chain runs from the last item back to the
        // first.
        foreach (var item in items) list = system.finalization_implementation_pkg.attach_to_final_list(list, item);
        system.finalization_implementation_pkg.finalize_list(list);
        Assert.All(items, item => Assert.Equal(1, item.finalized));
    }

    [Fact]
    public void A_record_controller_finalizes_its_components_and_a_finalized_string_holds_no_text()
    {
        var text = Unbounded("abc");
        var other = new Counted();
        var controller = new record_controller();
        controller.f = system.finalization_implementation_pkg.attach_to_final_list(controller.f, text);
        controller.f = system.finalization_implementation_pkg.attach_to_final_list(controller.f, other);
        // The controller is finalized as a one-item chain; its finalize walks f, which reaches
        // both text and other.
        system.finalization_implementation_pkg.finalize_list(system.finalization_implementation_pkg.attach_to_final_list(null, controller));
        Assert.Null(text.reference);
        Assert.Equal(1, other.finalized);
    }

    [Fact]
    public void A_deep_copy_of_fred_has_a_text_of_its_own()
    {
        var source = new test_finalize.fred { _controller = new record_controller(), z = Unbounded("abc") };
        var target = new test_finalize.fred { _controller = new record_controller(), z = Unbounded("") };
        var copy = test_finalize.fred._deep_copy(target, source);
        Assert.Same(target, copy);
        Assert.NotSame(source.z, copy.z);
        Assert.NotSame(source._controller, copy._controller);
        // Writing into the copy's bytes shows the arrays are separate: the source still reads
        // "abc".
        copy.z.reference[0] = (byte)'X';
        Assert.Equal("abc", Encoding.Latin1.GetString(source.z.reference));
        Assert.Equal("Xbc", Encoding.Latin1.GetString(copy.z.reference));
        Assert.NotSame(source.z, source._deep_clone().z);
    }
}
