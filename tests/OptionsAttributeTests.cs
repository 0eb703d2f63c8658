/*
 * Checks through reflection and direct calls that OptionsAttribute can be applied repeatedly, is
 * not passed to subclasses, and keeps separate values per instance, defaulting to enabled,
 * editable, visible and an empty label.
 */
using Annotations;
using Xunit;

[Options, Options]
class Marked { }

class Derived : Marked { }

public class OptionsAttributeTests
{
    [Fact]
    public void MarksManyTimesWithoutInheritance()
    {
        Assert.Equal(2, typeof(Marked).GetCustomAttributes(typeof(OptionsAttribute), true).Length);
        // Passing true also requests inherited attributes, so an empty result shows Derived
        // receives neither of Marked's two.
        Assert.Empty(typeof(Derived).GetCustomAttributes(typeof(OptionsAttribute), true));
    }

    [Fact]
    public void EachInstanceHoldsItsOwnOptions()
    {
        static (bool, bool, bool, string) Read(OptionsAttribute o) => (o.GetIsEnabled(), o.GetIsEditable(), o.GetIsVisible(), o.GetLabel());
        var changed = new OptionsAttribute();
        var other = new OptionsAttribute();
        Assert.Equal((true, true, true, ""), Read(changed));
        changed.SetIsEnabled(false);
        changed.SetIsEditable(false);
        changed.SetIsVisible(false);
        changed.SetLabel("Name");
        Assert.Equal((false, false, false, "Name"), Read(changed));
        // The untouched instance keeping its defaults shows the setters changed no shared state.
        Assert.Equal((true, true, true, ""), Read(other));
    }
}
