/*
 * Exercises the info page renderers through a shared Host that renders elements and returns text
 * describing what was drawn or set, which the tests match by substring, plus the shared touch
 * listener and the process-wide typeface cache.
 */
using Android.Graphics;
using Java.Interop;
using MapsChe.Droid.Renderers.InfoPage_Renders;
using MapsChe.Start;
using Xunit;

/// <summary>
/// The host collection makes xUnit run these tests one at a time with the other host classes, since
/// they share static state.
/// </summary>
[Collection("host")]
public class RendererTests
{
    readonly Host host = new Host();

    [Fact]
    public void RoundedBoxCornerScaledToPixelsAndMadeSquare()
    {
        string output = host.Box(100, 10, "#FF0000");
        // A corner of 10 becomes radii 30 on both axes, and the six-digit colour gains an FF
        // alpha.
        Assert.Contains("round rect (0, 0, 300, 120) radii 30 30 colour #FFFF0000", output);
        Assert.Contains("HeightRequest: 100", output);
    }

    [Fact]
    public void ScrollViewChildGetsVerticalScrollbarOnPropertyChangeOfEachElement()
    {
        string output = host.Scroll();
        // Both the first element and a new scroll view must show only the vertical bar after a
        // property change.
        Assert.Contains("; after a property change: horizontal False, vertical True;", output);
        Assert.EndsWith("after a new scroll view's property change: horizontal False, vertical True", output);
    }

    [Theory]
    [InlineData("down", "Hello")]
    [InlineData("move", "Bye")]
    public void PressResetsNativeTextOnlyOnDown(string action, string expected)
    {
        // Only a down press puts Hello back; a move leaves Bye.
        Assert.StartsWith($"native text after {action}: {expected};", host.Press("Hello", "Bye", action));
    }

    [Fact]
    public void ViewWhoseTagIsNoButtonRendererIsIgnored()
    {
        var view = new Android.Widget.Button(null) { Text = "Bye" };
        var down = Android.Views.MotionEvent.Obtain(0, 0, Android.Views.MotionEventActions.Down, 0, 0, 0);
        // A plain button carries no button renderer tag, so the listener returns false and leaves
        // its text alone.
        Assert.False(TouchListener.Instance.Value.OnTouch(view, down));
        Assert.Equal("Bye", view.Text);
    }

    [Fact]
    public void TypefaceCacheStoresRemovesAndPurgesDefaultWhenReplaced()
    {
        var face = Typeface.Create("serif", TypefaceStyle.Normal);
        var old = TypefaceCache.SharedCache;
        old.StoreTypeface("a", face);
        old.StoreTypeface("b", face);
        Assert.Same(face, old.RetrieveTypeface("a"));
        old.RemoveTypeface("a");
        Assert.Null(old.RetrieveTypeface("a"));
        // Replacing the shared cache empties the old one, so b, still stored, now reads null.
        TypefaceCache.SharedCache = new NoCache();
        Assert.Null(old.RetrieveTypeface("b"));
        var next = new DefaultTypefaceCache();
        TypefaceCache.SharedCache = next; // replacing a cache of another type purges nothing
        Assert.Same(next, TypefaceCache.SharedCache);
    }

    class NoCache : ITypefaceCache
    {
        public void StoreTypeface(string key, Typeface typeface) { }
        public void RemoveTypeface(string key) { }
        public Typeface RetrieveTypeface(string key) { return null; }
    }
}
