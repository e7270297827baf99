using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using MapsChe.Controls;
using MapsChe.Droid.Renderers;
using MapsChe.Droid.Renderers.InfoPage_Renders;
using MapsChe.Models;
using MvvmHelpers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Position = Xamarin.Forms.Maps.Position;

namespace MapsChe.Start
{
    // Does the Android host's part: starts the runtime and Forms, gets each renderer from the
    // ExportRenderer registrations, hands it its element, and runs the commands.
    public class Host
    {
        public const int ScreenWidth = 1080, ScreenHeight = 1920;
        public const float Density = 3;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public Activity Activity { get; }
        public MainLooper Looper { get; } = new MainLooper();
        public MapExtended Map { get; }
        public MapExtendedRenderer MapRenderer { get; private set; }
        public GoogleMap GoogleMap => MapRenderer?.Control?.Map;
        public Position? LastMarkerClick { get; private set; }
        readonly List<string> storedTypefaces = new List<string>();

        public Host()
        {
            SynchronizationContext.SetSynchronizationContext(Looper);
            AndroidRuntime.Start("FabricSdk.Platform", "MapsCheDroidRenderers");
            Activity = new Activity();
            var bundle = new Bundle();
            Forms.Init(Activity, bundle);
            MapExtendedRenderer.Init(Activity, bundle);
            App.ScreenWidth = ScreenWidth;
            App.BaseUri = new Uri(System.IO.Path.Combine(System.AppContext.BaseDirectory, "icons") + "/").AbsoluteUri;
            Map = new MapExtended { MarkerClickCommand = new Command<Position>(p => LastMarkerClick = p) };
        }

        public static T RendererFor<T>(VisualElement element) where T : class, IVisualElementRenderer
        {
            return Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(element) as T;
        }

        // The page with the map is shown: the renderer is laid out and given the element.
        public void OpenMap()
        {
            if (MapRenderer != null)
                return;
            MapRenderer = RendererFor<MapExtendedRenderer>(Map);
            MapRenderer.Layout(0, 0, ScreenWidth, ScreenHeight);
            MapRenderer.SetElement(Map);
            Looper.Pump();
        }

        public string Run(string line)
        {
            string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0)
                return "";
            SynchronizationContext.SetSynchronizationContext(Looper);
            try
            {
                string result = Command(w);
                Looper.Pump();
                return result ?? State();
            }
            catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException)
            {
                return $"bad line '{line}': expected numbers as in help";
            }
            catch (Exception e)
            {
                Looper.Pump();
                return $"{line}: {e.GetType().Name}: {e.Message}";
            }
        }

        static double D(string s) { return double.Parse(s, Inv); }
        static int I(string s) { return int.Parse(s, Inv); }
        static bool On(string s) { return s == "on" ? true : s == "off" ? false : throw new FormatException(); }

        static PlaceExtended Place(int id, double lat, double lon, string[] w, int at)
        {
            var place = new PlaceExtended { Id = id, Location = new Position(lat, lon) };
            if (w.Length > at + 1)
            {
                place.MainCategory = I(w[at]);
                place.CategoriesM.Add(new CategoryM { Id = place.MainCategory, Parent = I(w[at + 1]) });
            }
            return place;
        }

        // N places on a small grid round a point, with ids from 1.
        static List<PlaceExtended> Places(string[] w)
        {
            int n = I(w[1]);
            return Enumerable.Range(0, n).Select(i => Place(i + 1, D(w[2]) + (i / 50) * 0.0005, D(w[3]) + (i % 50) * 0.0005, w, 4)).ToList();
        }

        Marker MarkerAt(double lat, double lon)
        {
            return GoogleMap.Markers.FirstOrDefault(m => m.Position.Latitude == lat && m.Position.Longitude == lon);
        }

        string Command(string[] w)
        {
            var vm = AppContext.Instance.StartScreenViewModel;
            switch (w[0])
            {
                case "help": return Help;
                case "open": OpenMap(); return null;
                case "add": Map.EPins.Add(Place(I(w[1]), D(w[2]), D(w[3]), w, 4)); return null;
                case "addmany": Map.EPins.AddRange(Places(w), System.Collections.Specialized.NotifyCollectionChangedAction.Add); return null;
                case "remove": Map.EPins.Remove(Map.EPins.First(p => p.Id == I(w[1]))); return null;
                case "reset": Map.EPins.Clear(); return null;
                case "newpins": Map.EPins = new ObservableRangeCollection<PlaceExtended>(Places(w)); return null;
                case "position": Map.CurrentPosition = new Position(D(w[1]), D(w[2])); return null;
                case "banner": vm.IsShowBanner = I(w[1]); return null;
                case "timer": vm.IsTimerRunning = On(w[1]); return null;
                case "loading": vm.IsLoading = On(w[1]); return null;
                case "select":
                    Map.SelectedPin = Map.EPins.First(p => p.Id == I(w[1]));
                    Map.RaiseSelectPin(Map.SelectedPin.Id);
                    return null;
                case "unselect": Map.RaiseUnselectedPin(); return null;
                case "hide": Map.RaiseHidePins(); return null;
                case "show": Map.RaiseShowPins(); return null;
                case "showall": Map.ShowAllMarkers = On(w[1]); return null;
                case "route":
                    var points = new List<Position>();
                    for (int i = 1; i + 1 < w.Length; i += 2)
                        points.Add(new Position(D(w[i]), D(w[i + 1])));
                    if (points.Count == 0)
                        throw new FormatException();
                    Map.PointsOfRoute = new ObservableRangeCollection<Position>(points);
                    return null;
                case "routeadd": Map.PointsOfRoute.Add(new Position(D(w[1]), D(w[2]))); return null;
                case "clearroute": Map.RaiseClearRoute(); return null;
                case "follow": Map.RaiseFolowUser(); return null;
                case "sleep": Map.RaiseChangeSleepMode(); return null;
                case "checklocation": Map.RaiseCheckLocationGoogle(); return null;
                case "markers": return Markers();
                case "box": return Box(D(w[1]), D(w[2]), w[3]);
                case "scroll": return Scroll();
                case "press": return Press(w[1], w[2], w.Length > 3 ? w[3] : "down");
                case "typeface": return Typefaces(w);
                case "java":
                    Type type = TypeManager.LookupType(w[1]);
                    return type == null ? $"{w[1]}: no managed type" : $"{w[1]} -> {type.FullName}";
            }
            if (!new[] { "zoom", "location", "tap" }.Contains(w[0]))
                return $"unknown command '{w[0]}'; type help for the commands";
            OpenMap();
            switch (w[0])
            {
                case "zoom": GoogleMap.MoveCamera(CameraUpdateFactory.ZoomTo((float)D(w[1]))); return null;
                case "location": GoogleMap.ReportLocation(D(w[1]), D(w[2])); return null;
                case "tap":
                    var at = w[1] == "me" ? Map.CurrentPosition : Map.EPins.First(p => p.Id == I(w[1])).Location;
                    var marker = MarkerAt(at.Latitude, at.Longitude);
                    if (marker == null)
                        return $"no marker at {at}";
                    GoogleMap.ClickMarker(marker);
                    break;
            }
            return null;
        }

        static string Size(BitmapDescriptor icon)
        {
            return icon == null ? "default icon" : $"icon {icon.Bitmap.Width}x{icon.Bitmap.Height}";
        }

        string PlaceAt(Marker m)
        {
            var place = Map.EPins.FirstOrDefault(p => p.Location.Latitude == m.Position.Latitude && p.Location.Longitude == m.Position.Longitude);
            return place == null ? "user" : "place " + place.Id;
        }

        string Markers()
        {
            if (GoogleMap == null)
                return "the map is not open";
            var sb = new StringBuilder();
            foreach (var m in GoogleMap.Markers)
                sb.AppendLine($"{m.Id} {PlaceAt(m)} {m.Position} {(m.Visible ? "shown" : "hidden")} {Size(m.Icon)}");
            return sb.Append($"{GoogleMap.Markers.Count} markers").ToString();
        }

        public string State()
        {
            var vm = AppContext.Instance.StartScreenViewModel;
            var sb = new StringBuilder();
            sb.AppendLine($"places: {Map.EPins.Count}; banner {vm.IsShowBanner}, timer {vm.IsTimerRunning}, loading {vm.IsLoading}");
            if (GoogleMap == null)
                return sb.Append("the map is not open (open shows it)").ToString();
            var places = GoogleMap.Markers.Where(m => PlaceAt(m) != "user").ToList();
            var large = places.Where(m => m.Icon != null && m.Icon.Bitmap.Width > MapRenderer.Width / 15).Select(PlaceAt);
            var user = GoogleMap.Markers.FirstOrDefault(m => PlaceAt(m) == "user");
            var line = GoogleMap.Polylines.FirstOrDefault();
            var camera = GoogleMap.CameraPosition;
            sb.AppendLine($"markers: {places.Count(m => m.Visible)} shown, {places.Count(m => !m.Visible)} hidden; selected (large icon): {string.Join(", ", large).DefaultIfEmpty("none")}");
            sb.AppendLine($"user marker: {(user == null ? "none" : $"{user.Position} {Size(user.Icon)}")}");
            sb.AppendLine($"route line: {(line == null ? "none" : $"{line.Points.Count} points, #{(uint)line.Color:X8}")}");
            sb.AppendLine($"camera: target {camera.Target} zoom {camera.Zoom} bearing {camera.Bearing:0.#} tilt {camera.Tilt}");
            sb.AppendLine($"region moved to: {(object)Map.LastMoveToRegion ?? "none"}");
            sb.AppendLine($"keep screen on: {(Activity.Window.Flags & WindowManagerFlags.KeepScreenOn) != 0}; location layer: {GoogleMap.MyLocationEnabled}");
            sb.AppendLine($"App.UserInfo position: {App.UserInfo.Position}");
            sb.Append($"MarkerClickCommand got: {(object)LastMarkerClick ?? "nothing"}; geo item menu open: {vm.IsGeoItemMenuOpen}");
            return sb.ToString();
        }

        // A RoundedBox laid out at the given width and BoxView's default height of 40 is drawn once.
        public string Box(double width, double cornerRadius, string colour)
        {
            var box = new RoundedBox { CornerRadius = cornerRadius, BackgroundColor = Xamarin.Forms.Color.FromHex(colour) };
            var renderer = RendererFor<RoundedBoxRenderer>(box);
            box.Layout(new Rectangle(0, 0, width, 40));
            renderer.SetElement(box);
            renderer.Layout(0, 0, (int)(box.Width * Density), (int)(box.Height * Density));
            var canvas = new Canvas();
            renderer.Draw(canvas);
            return $"canvas: {string.Join("; ", canvas.Drawn)}\nHeightRequest: {box.HeightRequest}";
        }

        // A ScrollView is handed to XScrollViewRenderer and one of its properties changed.
        public string Scroll()
        {
            var scroll = new ScrollView { Content = new StackLayout() };
            var renderer = new XScrollViewRenderer();
            renderer.SetElement(scroll);
            var child = renderer.GetChildAt(0);
            string before = $"horizontal {child.HorizontalScrollBarEnabled}, vertical {child.VerticalScrollBarEnabled}";
            scroll.Padding = new Thickness(5);
            string after = $"horizontal {child.HorizontalScrollBarEnabled}, vertical {child.VerticalScrollBarEnabled}";
            // The child's horizontal scrollbar is turned back on, and the renderer is handed another
            // scroll view whose property changes too; the renderer must set the scrollbars again.
            child.HorizontalScrollBarEnabled = true;
            var next = new ScrollView { Content = new StackLayout() };
            renderer.SetElement(next);
            next.Padding = new Thickness(5);
            return $"first child's scrollbars before: {before}; after a property change: {after}; after a new scroll view's property change: horizontal {child.HorizontalScrollBarEnabled}, vertical {child.VerticalScrollBarEnabled}";
        }

        // A touch on a native button whose renderer the button's Tag holds.
        public string Press(string formsText, string nativeText, string action)
        {
            var renderer = new ButtonRenderer();
            renderer.SetElement(new Xamarin.Forms.Button { Text = formsText });
            renderer.Control.Text = nativeText;
            renderer.Control.Tag = renderer;
            var actions = new Dictionary<string, MotionEventActions> { ["down"] = MotionEventActions.Down, ["up"] = MotionEventActions.Up, ["move"] = MotionEventActions.Move };
            var touch = MotionEvent.Obtain(0, 0, actions[action], 0, 0, 0);
            bool handled = TouchListener.Instance.Value.OnTouch(renderer.Control, touch);
            return $"native text after {action}: {renderer.Control.Text}; handled: {handled}";
        }

        string Typefaces(string[] w)
        {
            var cache = TypefaceCache.SharedCache;
            switch (w[1])
            {
                case "store":
                    cache.StoreTypeface(w[2], Typeface.Create(w[3], TypefaceStyle.Normal));
                    storedTypefaces.Add(w[2]);
                    return $"stored {w[2]}";
                case "get":
                    return $"{w[2]}: {(object)cache.RetrieveTypeface(w[2]) ?? "none"}";
                case "remove":
                    cache.RemoveTypeface(w[2]);
                    return $"removed {w[2]}";
                case "replace":
                    TypefaceCache.SharedCache = new DefaultTypefaceCache();
                    var left = storedTypefaces.Where(k => cache.RetrieveTypeface(k) != null);
                    return $"replaced the shared cache; the old one still holds: {string.Join(", ", left).DefaultIfEmpty("none")}";
            }
            return $"unknown typeface command '{w[1]}'";
        }

        public const string Help = @"Commands (numbers with a dot; ids are whole numbers):
  add ID LAT LON [MAINCATEGORY PARENT]     add a place (with a category its icon comes from)
  addmany N LAT LON [MAINCATEGORY PARENT]  add N places round a point, ids 1..N
  remove ID | reset                        remove one place | clear the places
  newpins N LAT LON [MAINCATEGORY PARENT]  set a new places collection
  position LAT LON                         set the map's CurrentPosition
  open                                     show the map page (map commands below open it)
  zoom Z | location LAT LON | checklocation  camera zoom | a device fix | turn on the location layer
  tap ID | tap me                          tap a place's marker | the user's own marker
  select ID | unselect | hide | show       select a pin, unselect it, hide or show the pins
  showall on|off | banner N | timer on|off | loading on|off
  route LAT LON LAT LON ... | clearroute   set the route's points | clear the route
  routeadd LAT LON                         add a point to the route's points
  follow | sleep                           follow the user | toggle sleep mode
  markers                                  list every marker
  box WIDTH RADIUS #RRGGBB                 draw a RoundedBox
  scroll                                   XScrollViewRenderer's scrollbars
  press FORMSTEXT NATIVETEXT [down|move|up]  touch a button through TouchListener
  typeface store KEY FAMILY | get KEY | remove KEY | replace
  java NAME                                resolve a Java class name, e.g. io/fabric/sdk/android/Kit
  quit";
    }

    static class Text
    {
        public static string DefaultIfEmpty(this string s, string fallback) { return s.Length == 0 ? fallback : s; }
    }
}
