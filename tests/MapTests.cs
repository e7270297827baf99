/*
 * Drives the app's map screen through a Host by feeding it text commands, one string at a time. It
 * checks what reaches the stub GoogleMap (markers, their visibility and icon widths, polylines,
 * camera) and the Forms Map's last region. The constructor clears the banner, timer, loading and
 * menu flags on the shared start-screen view model before building the host, because
 * AppContext.Instance keeps them between tests. The "host" collection makes xUnit run these tests
 * one at a time rather than in parallel with others in that collection.
 */
using System.Linq;
using MapsChe;
using MapsChe.Start;
using Xunit;

// Each test gets a new host; the app's shared state is reset first.
[Collection("host")]
public class MapTests
{
    readonly Host host;

    public MapTests()
    {
        var vm = AppContext.Instance.StartScreenViewModel;
        // Any of these left set by an earlier test would change later ones: the theory below shows
        // that a banner, the timer or loading each stops zoom thinning, and a banner also blocks
        // marker taps.
        vm.IsShowBanner = 0; vm.IsTimerRunning = false; vm.IsLoading = false; vm.IsGeoItemMenuOpen = false;
        host = new Host();
    }

    /// <summary>
    /// Sends the lines in order and returns only the last line's result, or null when given no
    /// lines, so tests check map state rather than replies.
    /// </summary>
    string Run(params string[] lines)
    {
        string last = null;
        foreach (var line in lines)
            last = host.Run(line);
        return last;
    }

    /// <summary>
    /// Counts visible markers only, so thinning shows up as hidden markers rather than removed
    /// ones; the user's own marker is counted when shown, which is why one place plus a position
    /// gives 2.
    /// </summary>
    int Shown => host.GoogleMap.Markers.Count(m => m.Visible);

    [Fact]
    public void MapReadyShowsPlacesAndUserAndMovesToUser()
    {
        // An unselected place gets a 72-pixel-wide icon.
        Run("add 1 48.1 11.5 10 1", "position 48.0 11.4", "open");
        Assert.Equal(2, Shown);
        Assert.Equal(72, host.GoogleMap.Markers[0].Icon.Bitmap.Width);
        Assert.Equal(482.8, host.Map.LastMoveToRegion.Radius.Meters, 1);
    }

    [Fact]
    public void ManyPlacesAtReadyStartHidden()
    {
        // Of 200 places present when the map opens, 150 are left visible.
        Run("addmany 200 48.1 11.5", "open");
        Assert.Equal(150, Shown);
    }

    [Fact]
    public void PlacesAddedRemovedResetAndReplaced()
    {
        Run("position 48.0 11.4", "open", "add 1 48.1 11.5", "add 2 48.2 11.5", "remove 1");
        Assert.Equal(2, host.GoogleMap.Markers.Count);
        Run("newpins 3 48.1 11.5", "add 9 48.3 11.6"); // place 2 is drawn again; the new collection is followed
        Assert.Equal(5, host.GoogleMap.Markers.Count);
        Run("reset");
        Assert.Single(host.GoogleMap.Markers);
    }

    [Fact]
    public void ZoomingOutThinsAndZoomingInShowsAgain()
    {
        // With showall on, zooming out from 18 to 16 leaves 200 of 400 places visible, and going
        // back to 18 shows all 400 again.
        Run("open", "showall on", "addmany 400 48.1 11.5", "zoom 18", "zoom 16");
        Assert.Equal(200, Shown);
        Run("zoom 18");
        Assert.Equal(400, Shown);
    }

    [Theory]
    [InlineData("banner 1")]
    [InlineData("timer on")]
    [InlineData("loading on")]
    public void ZoomThinningStopsForBannerTimerOrLoading(string state)
    {
        // Each of these states, set before zooming out, keeps all 400 places visible at zoom 16.
        Run("open", "showall on", "addmany 400 48.1 11.5", "zoom 18", state, "zoom 16");
        Assert.Equal(400, Shown);
    }

    [Fact]
    public void SelectingEnlargesIconAndUnselectsTheEarlierOne()
    {
        // Selecting place 2 widens its icon to 108, 1.5 times the usual 72, and puts place 1 back
        // to 72; unselect returns every icon to 72.
        Run("add 1 48.1 11.5 10 1", "add 2 48.2 11.5 20 2", "open", "select 1", "select 2");
        Assert.Equal(new[] { 72, 108 }, host.GoogleMap.Markers.Select(m => m.Icon.Bitmap.Width));
        Run("unselect");
        Assert.Equal(new[] { 72, 72 }, host.GoogleMap.Markers.Select(m => m.Icon.Bitmap.Width));
    }

    [Fact]
    public void HideKeepsOnlySelectedAndShowBringsAllBack()
    {
        Run("add 1 48.1 11.5 10 1", "add 2 48.2 11.5 20 2", "open", "select 1", "hide");
        Assert.Equal(1, Shown);
        Run("show");
        Assert.Equal(2, Shown);
    }

    [Fact]
    public void RouteDrawsLineFramesItAndThinsToAtMost150()
    {
        // The route is a single two-point line, and the region centre 48.05 is the midpoint of
        // 48.0 and 48.1; routeadd appends to that same line and clearroute removes it.
        Run("position 48.0 11.4", "open", "showall on", "addmany 400 48.1 11.5", "select 1", "route 48.0 11.4 48.1 11.5");
        Assert.Equal(2, host.GoogleMap.Polylines.Single().Points.Count);
        Assert.True(Shown - 1 <= 150); // the user's marker aside
        Assert.Equal(48.05, host.Map.LastMoveToRegion.Center.Latitude, 6);
        Run("routeadd 48.2 11.6");
        Assert.Equal(3, host.GoogleMap.Polylines.Single().Points.Count);
        Run("clearroute");
        Assert.Empty(host.GoogleMap.Polylines);
    }

    [Fact]
    public void MarkerTapSendsPositionAndUserTapOpensMenu()
    {
        // A tap on place 1 records its position; a tap on the user's marker leaves that record as
        // it was, opens the geo item menu and moves to a 300-metre radius.
        Run("add 1 48.1 11.5", "position 48.0 11.4", "tap 1");
        Assert.Equal(48.1, host.LastMarkerClick.Value.Latitude);
        Run("tap me");
        Assert.Equal(48.1, host.LastMarkerClick.Value.Latitude);
        Assert.True(AppContext.Instance.StartScreenViewModel.IsGeoItemMenuOpen);
        Assert.Equal(300, host.Map.LastMoveToRegion.Radius.Meters);
    }

    [Fact]
    public void MarkerTapIgnoredWhileBannerShows()
    {
        // While banner 1 is set, the tap records nothing.
        Run("add 1 48.1 11.5", "open", "banner 1", "tap 1");
        Assert.Null(host.LastMarkerClick);
    }

    [Fact]
    public void FollowTurnsCameraTowardsSelectedAndSleepToggles()
    {
        // Place 1 shares the user's longitude and lies north of it, so the bearing is 0; the
        // window keeps the screen on until sleep clears the flag.
        Run("add 1 48.1 11.4 10 1", "position 48.0 11.4", "open", "select 1", "follow");
        var camera = host.GoogleMap.CameraPosition;
        Assert.Equal(0, camera.Bearing, 3);
        Assert.Equal(90, camera.Tilt);
        Assert.Equal(Android.Views.WindowManagerFlags.KeepScreenOn, host.Activity.Window.Flags);
        Run("sleep");
        Assert.Equal(0, (int)host.Activity.Window.Flags);
    }

    [Fact]
    public void FirstFixIsStoredAndLayerTurnedOff()
    {
        // A fix given before checklocation leaves the stored latitude at 0; after it, the first
        // fix (48.5) is stored, the later 10, 10 fix is not, and the location layer ends up off.
        Run("open", "location 1 2");
        Assert.Equal(0, App.UserInfo.Position.Latitude);
        Run("checklocation", "location 48.5 11.6", "location 10 10");
        Assert.Equal(48.5, App.UserInfo.Position.Latitude);
        Assert.False(host.GoogleMap.MyLocationEnabled);
    }
}
