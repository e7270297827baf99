/*
 * Renders the shared MapExtended control on a Google map for Android. It keeps one marker per
 * place in EPins, a separate marker for the user, and a polyline for the route, and it hides or
 * reveals markers as the zoom changes so that dense areas stay readable. OnElementChanged
 * subscribes to the element's collections and asks for the map; OnMapReady then stores the
 * GoogleMap, wires map and control events, and builds the markers. Most handlers read and write
 * the same fields (_markers, _selectedMarker, _mypositionMarker, _lines, IsVisibleAll), and they
 * need OnMapReady to have set _googleMap and _markers first.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;
using Android.Graphics;
using Android.Gms.Maps;
using MapsChe;
using MapsChe.Controls;
using MapsChe.Droid.Renderers;
using MapsChe.Models;
using MapsChe.ViewModels;
using MapsChe.SharedServices;
using Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using MapSpan = Xamarin.Forms.Maps.MapSpan;
using Map = Xamarin.Forms.Maps.Map;
using Position = Xamarin.Forms.Maps.Position;
using Distance = Xamarin.Forms.Maps.Distance;
using Color = Xamarin.Forms.Color;
using Size = Xamarin.Forms.Size;
using View = Xamarin.Forms.View;

[assembly: ExportRenderer(typeof(MapExtended), typeof(MapExtendedRenderer))]
namespace MapsChe.Droid.Renderers
{
    /// <summary>
    /// Also acts as the map-ready callback, so GetMapAsync(this) hands the GoogleMap to OnMapReady.
    /// </summary>
    public class MapExtendedRenderer : MapRenderer, IOnMapReadyCallback
    {
        /// <summary>
        /// Static, so it is shared by every renderer instance; OnMapReady replaces the start value
        /// with Width / 15, and SetCurPosition sizes the user icon from it.
        /// </summary>
        private static int _setHeight = App.ScreenWidth / 10;

        /// <summary>
        /// Stays null until OnMapReady runs, so any handler that draws on the map needs that call
        /// to have happened first.
        /// </summary>
        private GoogleMap _googleMap;
        /// <summary>
        /// The entry in _markers that is currently selected; thinning passes make it visible again
        /// after they run.
        /// </summary>
        private MarkerExt _selectedMarker;
        /// <summary>
        /// The user's marker. It is kept apart from _markers, so thinning and show/hide never touch
        /// it.
        /// </summary>
        private MarkerExt _mypositionMarker;
        private bool _isFavouriteOnly;
        private MapExtended _mapExtended;
        /// <summary>
        /// The route line, or null when no route is drawn; while it is non-null, camera changes do
        /// not thin or reveal markers.
        /// </summary>
        private Polyline _lines;
        /// <summary>
        /// One entry per place id; SetMarkerOnMap fills it and skips ids it already holds, and its
        /// order sets which markers the index-based thinning hits.
        /// </summary>
        private List<MarkerExt> _markers;

        /// <summary>
        /// Tracks the KeepScreenOn window flag, so the sleep-mode toggle knows which way to flip
        /// it.
        /// </summary>
        private bool IsKeepScreenOn;
        /// <summary>
        /// The visibility that new markers get; ShowFirstPortionOfMarkersOnly recomputes it for
        /// each marker, and the show/hide handlers also set it.
        /// </summary>
        private bool IsVisibleAll;

        /// <summary>
        /// The zoom at which markers were last thinned or revealed; camera handling compares
        /// against its integer part.
        /// </summary>
        private float _currentZoomLevel;

        private bool _zoomFromRoute;
        private bool _zoom;

        /// <summary>
        /// Prefix for category icon addresses, copied from App.BaseUri when the map becomes ready.
        /// </summary>
        private string _baseUri;


        /// <summary>
        /// Forwards the activity and bundle to FormsMaps.Init, which has to run before any map is
        /// shown.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle)
        {
            FormsMaps.Init(activity, bundle);
        }

        /// <summary>
        /// Called once the map from GetMapAsync is ready; everything that needs a GoogleMap starts
        /// here.
        /// </summary>
        public void OnMapReady(GoogleMap googleMap)
        {
            _baseUri = App.BaseUri;

            _googleMap = googleMap;
            _googleMap.MapClick += HandleMapClick;
            // The lambda swaps the argument order to match the HandleMarkerClick signature.
            _googleMap.MarkerClick += (sender, e) => HandleMarkerClick(e, sender);
            _googleMap.MapLongClick += HandleMapLongClick;

            // The control's events are wired only here, because each handler uses _googleMap or
            // _markers, which do not exist before this point.
            _mapExtended.ClearRoute += MapExtendedClearRoute;
            _mapExtended.UnselectedPin += MapExtended_UnselectedPin;
            _mapExtended.SelectPin += _mapExtended_SelectPin;
            _mapExtended.HidePins += _mapExtended_HidePins;
            _mapExtended.ShowPins += _mapExtended_ShowPins;
            _mapExtended.FolowUser += MapExtendedOnFolowUser;
            _mapExtended.ChangeSleepMode += MapExtendedOnChangeSleepMode;
            _googleMap.MyLocationChange += _googleMap_MyLocationChange;
            _mapExtended.CheckLocationGoogle += _googleMap_Check_MyLocation;



            // This must run before PrepareMarkers and SetCurPosition, because the user icon is
            // scaled from _setHeight (for example a width of 1080 gives 72, so an icon of 82 by
            // 108).
            _setHeight = Width / 15;
            // Rebuilding from an empty list means every EPins place gets a fresh marker through
            // PrepareMarkers.
            _markers = new List<MarkerExt>();
            PrepareMarkers();
            SetCurPosition();
            if (AppContext.Instance.StartScreenViewModel.IsShowBanner == 0)
            {
                // "Update position" for android customMap 
                _mapExtended.MoveToRegion(MapSpan.FromCenterAndRadius(_mapExtended.CurrentPosition, Distance.FromMiles(0.3)));
            }

            // The starting zoom is recorded right after subscribing, so the first camera change
            // has a level to compare against.
            _googleMap.CameraChange += _googleMap_CameraChange;
            _currentZoomLevel = _googleMap.CameraPosition.Zoom;
        }

        // process "on_camera_change" 11.11.2020
        private async void _googleMap_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            // Only whole-level changes count: a move from 14.2 to 14.9 is ignored, but one from
            // 14.9 to 15.1 goes on. The early returns here and below leave _currentZoomLevel
            // unchanged, so the next change is measured from the older level.
            if ((int)e.Position.Zoom == (int)_currentZoomLevel)
                return;

            if (AppContext.Instance.StartScreenViewModel.IsShowBanner != 0)
                return;

            if (AppContext.Instance.StartScreenViewModel.IsTimerRunning)
                return;

            if (AppContext.Instance.StartScreenViewModel.IsLoading)
                return;

            // While a route is drawn, marker visibility stays as DisperseMarkersForRoute left it,
            // but the level is still tracked.
            if (_lines != null)
            {
                _currentZoomLevel = e.Position.Zoom;
                return;
            }

            // Thins on zoom-out and reveals on zoom-in; the selected marker is then forced
            // visible, because either pass may have hidden it.
            WorkDisperseMethod(e);

            if (_selectedMarker != null)
                _selectedMarker.BaseMarker.Visible = true;

            _currentZoomLevel = e.Position.Zoom;
        }

        /// <summary>
        /// Zooming out below 17 with more than 150 visible markers hides a share of them by index.
        /// Zooming in reveals markers: all of them when crossing above 17, a fraction of the hidden
        /// ones between 12 and 17, and every 50th hidden one at 12 or below.
        /// </summary>
        private void WorkDisperseMethod(GoogleMap.CameraChangeEventArgs e)
        {
            if (_currentZoomLevel > e.Position.Zoom)
            {
                if (e.Position.Zoom < 17)
                {
                    var visibleMarkers = _markers.Where(x => x.BaseMarker.Visible).ToList();

                    // With 1000 or more visible, indices divisible by 2 or 3 are hidden: 1200
                    // visible leaves 400. From 1500 up, multiples of 5 are hidden as well, which
                    // leaves about 8 in every 30. Below 1000, the check after the block hides even
                    // indices: 300 visible leaves 150.
                    if (visibleMarkers.Count > 150)
                    {
                        for (var i = 0; i < visibleMarkers.Count(); i++)
                        {
                            if (visibleMarkers.Count >= 1000)
                            {
                                if (i % 2 == 0)
                                {
                                    visibleMarkers[i].BaseMarker.Visible = false;
                                    continue;
                                }
                                if (i % 3 == 0)
                                {
                                    visibleMarkers[i].BaseMarker.Visible = false;
                                    continue;
                                }
                                if (visibleMarkers.Count >= 1500)
                                {
                                    if (i % 4 == 0)
                                    {
                                        visibleMarkers[i].BaseMarker.Visible = false;
                                        continue;
                                    }

                                    if (i % 5 == 0)
                                    {
                                        visibleMarkers[i].BaseMarker.Visible = false;
                                        continue;
                                    }
                                }
                            }

                            // Only for counts of 151 to 999, because the block above has already
                            // handled larger counts.
                            if (visibleMarkers.Count < 1000 && i % 2 == 0)
                                visibleMarkers[i].BaseMarker.Visible = false;
                        }
                    }
                }
            }
            else
            {
                // camera is zoomed in
                if (e.Position.Zoom > 17)
                {
                    // Everything is shown only when the zoom moves from below 17 to above it;
                    // zooming further in past 17 changes nothing.
                    if (_currentZoomLevel < 17)

                        for (var i = 0; i < _markers.Count; i++)
                        {
                            _markers[i].BaseMarker.Visible = true;
                        }
                }
                else if (e.Position.Zoom > 12)
                {
                    // The list is built once, so the size bands below stay fixed for the whole
                    // loop. For example, 600 hidden markers falls in the over-500 band, and every
                    // 5th one (indices 0, 5 … 595) is shown, which is 120 markers.
                    var invisibleMarkers = _markers.Where(x => !x.BaseMarker.Visible).ToList();
                    for (var i = 0; i < invisibleMarkers.Count; i++)
                    {
                        if (invisibleMarkers.Count > 2000)
                        {
                            if (i % 20 == 0)
                                invisibleMarkers[i].BaseMarker.Visible = true;
                        }
                        else if (invisibleMarkers.Count > 1500)
                        {
                            if (i % 15 == 0)
                                invisibleMarkers[i].BaseMarker.Visible = true;
                        }
                        else if (invisibleMarkers.Count > 1000)
                        {
                            if (i % 10 == 0)
                                invisibleMarkers[i].BaseMarker.Visible = true;
                        }
                        else if (invisibleMarkers.Count > 500)
                        {
                            if (i % 5 == 0)
                                invisibleMarkers[i].BaseMarker.Visible = true;
                        }
                        else if (invisibleMarkers.Count <= 500)
                        {
                            if (i % 3 == 0)
                                invisibleMarkers[i].BaseMarker.Visible = true;
                        }
                    }
                }
                else
                {
                    // A zoom-in that ends at 12 or below shows every 50th hidden marker: 1000
                    // hidden gives 20.
                    var invisibleMarkers = _markers.Where(x => !x.BaseMarker.Visible).ToList();
                    for (var i = 0; i < invisibleMarkers.Count; i++)
                    {
                        if (i % 50 == 0)
                            invisibleMarkers[i].BaseMarker.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Hides every third visible marker (indices 0, 3, 6 …) in repeated passes until at most
        /// 150 remain. For example 400 becomes 266, then 177, then 118. The one-millisecond delay
        /// gives control back between passes, and the selected marker is shown again at the end.
        /// </summary>
        private async Task DisperseMarkersForRoute()
        {
            var visibleMarkers = _markers.Where(x => x.BaseMarker.Visible).ToList();

            while (visibleMarkers.Count > 150)
            {
                for (var i = 0; i < visibleMarkers.Count(); i++)
                {
                    if (i % 3 == 0)
                        visibleMarkers[i].BaseMarker.Visible = false;
                }
                visibleMarkers = _markers.Where(x => x.BaseMarker.Visible).ToList();
                await Task.Delay(1);
            }

            if (_selectedMarker != null)
                _selectedMarker.BaseMarker.Visible = true;
        }

        /// <summary>
        /// Each event flips the KeepScreenOn flag on the hosting activity's window and records the
        /// new state.
        /// </summary>
        private void MapExtendedOnChangeSleepMode(object sender, EventArgs eventArgs)
        {
            if (!IsKeepScreenOn)
            {
                ((Activity)Forms.Context).Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
                IsKeepScreenOn = true;
            }
            else
            {
                ((Activity)Forms.Context).Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                IsKeepScreenOn = false;
            }
        }
        /// <summary>
        /// Turns the camera toward the selected pin from the user's marker. The bearing comes from
        /// the forward-azimuth formula on radians; longitudeFrom stays in degrees, so only the
        /// difference is converted. For example, a pin due east on the equator gives y = sin(Δlon)
        /// and x = 0, so the bearing is 90 degrees.
        /// </summary>
        private void MapExtendedOnFolowUser(object sender, EventArgs eventArgs)
        {
            var latitudeFrom = _mypositionMarker.BaseMarker.Position.Latitude * Math.PI / 180;
            var longitudeFrom = _mypositionMarker.BaseMarker.Position.Longitude;
            var latitudeTo = _mapExtended.SelectedPin.Location.Latitude * Math.PI / 180;
            var longitudeTo = (_mapExtended.SelectedPin.Location.Longitude - longitudeFrom) * Math.PI / 180;
            var y = Math.Cos(latitudeTo) * Math.Sin(longitudeTo);
            var x = Math.Cos(latitudeFrom) * Math.Sin(latitudeTo) - Math.Sin(latitudeFrom) * Math.Cos(latitudeTo) * Math.Cos(longitudeTo);

            // Atan2 gives a value between -180 and 180 degrees, which is passed to the camera as
            // the bearing.
            var brng = Math.Atan2(y, x) * 180 / Math.PI;

            var pos = new LatLng(_mypositionMarker.BaseMarker.Position.Latitude, _mypositionMarker.BaseMarker.Position.Longitude);
           
            var builder = CameraPosition.InvokeBuilder();
            builder.Target(pos);
            builder.Zoom(_googleMap.CameraPosition.Zoom);
            builder.Bearing((float)brng);

            builder.Tilt(90);

            var cu = CameraUpdateFactory.NewCameraPosition(builder.Build());
            // Stopping first means a camera animation already running does not compete with the
            // new 300 ms one.
            _googleMap.StopAnimation();
            _googleMap.AnimateCamera(cu, 300, null);

            // Following the user keeps the screen on, but only sets the flag if it is not already
            // set.
            if (!IsKeepScreenOn)
            {
                ((Activity)Forms.Context).Window.SetFlags(WindowManagerFlags.KeepScreenOn, WindowManagerFlags.KeepScreenOn);
                IsKeepScreenOn = true;
            }
        }
        /// <summary>
        /// Does anything only while a marker is selected. It shows every marker; when a banner is
        /// showing, it also draws the selected place from EPins if it has no marker in _markers.
        /// </summary>
        private void _mapExtended_ShowPins(object sender, EventArgs e)
        {
            IsVisibleAll = true;

            if (_selectedMarker != null)
            {
                foreach (var marker in _markers)
                {
                    marker.BaseMarker.Visible = true;
                }

                if (AppContext.Instance.StartScreenViewModel.IsShowBanner != 0)
                {
                    var marker = _markers.FirstOrDefault(x => x.PlaceId == _selectedMarker.PlaceId);
                    var item = _mapExtended.EPins.FirstOrDefault(x => x.Id == _selectedMarker.PlaceId);
                    if (marker == null && item != null)
                        SetMarkerOnMap(item);
                }
            }
        }
        /// <summary>
        /// Does anything only while a marker is selected and still present in _markers; every other
        /// marker is then hidden.
        /// </summary>
        private void _mapExtended_HidePins(object sender, EventArgs e)
        {
            IsVisibleAll = false;

            if (_selectedMarker != null)
            {
                var marker = _markers.FirstOrDefault(x => x.Id == _selectedMarker.Id);

                if (marker != null)
                {
                    foreach (var item in _markers)
                    {
                        if (item != marker)
                            item.BaseMarker.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// The place id in SelectedPinEventArgs is mapped to its marker; other argument types and
        /// unknown ids are ignored.
        /// </summary>
        private void _mapExtended_SelectPin(object sender, EventArgs e)
        {
            var eventArgs = e as SelectedPinEventArgs;
            if (eventArgs != null)
            {
                var placeId = eventArgs.SelectedId;

                var newSelectedPin = _markers.FirstOrDefault(x => x.PlaceId == placeId);
                if (newSelectedPin != null)
                    SelectMarker(newSelectedPin);
            }
        }
        private void MapExtendedClearRoute(object sender, EventArgs e)
        {
            ClearLines();
        }

        /// <summary>
        /// Subscribes to the route and pin collections of the current element, then asks the native
        /// MapView for its map, which leads to OnMapReady.
        /// </summary>
        protected async override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);

            _mapExtended = (MapExtended)Element;

            if (_mapExtended != null)
            {
                _mapExtended.PointsOfRoute.CollectionChanged += OnPointsCollectionChanged;
                _mapExtended.EPins.CollectionChanged += MapExtendedRenderer_CollectionChanged;
            }
            if (e.NewElement != null)
            {
                var mapView = (MapView)Control;
                mapView.GetMapAsync(this);
            }
        }
        /// <summary>
        /// Keeps map markers in step with EPins. Add draws each new PlaceExtended, and Remove
        /// deletes both the map marker and its list entry by place id. Replace and Move are
        /// ignored. Reset clears the whole map, including any route line and the user marker, and
        /// then redraws only the user marker.
        /// </summary>
        private void MapExtendedRenderer_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var pin in e.NewItems)
                    {
                        var item = pin as PlaceExtended;

                        if (item != null)
                            SetMarkerOnMap(item);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var pin in e.OldItems)
                    {
                        var item = pin as PlaceExtended;

                        if (item != null)
                        {
                            var markerExt = _markers.FirstOrDefault(x => x.PlaceId == item.Id);

                            if (markerExt != null)
                            {
                                markerExt.BaseMarker.Remove();
                                _markers.Remove(markerExt);
                            }
                        }
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                    break;
                case NotifyCollectionChangedAction.Reset:
                    _googleMap.Clear();
                    _markers.Clear();
                    SetCurPosition();
                    break;

                default:
                    // Reached only for an action value outside the enum's named cases.
                    throw new ArgumentOutOfRangeException();
            }
        }

        protected async override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // A new EPins collection clears the map and rebuilds all markers, and then the user
            // marker; its later changes are followed like the first collection's.
            if (e.PropertyName.Equals("EPins") && _mapExtended.EPins != null)
            {
                _mapExtended.EPins.CollectionChanged += MapExtendedRenderer_CollectionChanged;
                _googleMap.Clear();
                _markers.Clear();
                PrepareMarkers();
                SetCurPosition();

            }
            // A new position replaces the user marker; SetCurPosition skips positions with a zero
            // coordinate.
            if (e.PropertyName.Equals("CurrentPosition"))
            {
                SetCurPosition();
            }

            // True shows every existing marker. Both true and false also set the visibility that
            // markers created later will get.
            if (e.PropertyName.Equals("ShowAllMarkers"))
            {
                var map = sender as MapExtended;
                if (map != null)
                {
                    if (map.ShowAllMarkers)
                    {
                        foreach (var marker in _markers)
                            marker.BaseMarker.Visible = true;
                    }

                    IsVisibleAll = map.ShowAllMarkers;
                }
            }

            // An empty route list leaves the current line in place. A new one replaces the line,
            // frames the route, and thins the markers to 150 or fewer. Points added to it later
            // redraw the line.
            if (e.PropertyName.Equals("PointsOfRoute"))
                _mapExtended.PointsOfRoute.CollectionChanged += OnPointsCollectionChanged;
            // The old line must be removed before CreateLines stores the new one in _lines. The
            // camera is then framed, and thinning runs last so that the drawn route stays
            // readable.
            if (e.PropertyName.Equals("PointsOfRoute") && _mapExtended.PointsOfRoute.Any())
            {
                ClearLines();
                CreateLines();
                GoingToPositionRoute();

                await DisperseMarkersForRoute().ConfigureAwait(true);
            }
        }

        /// <summary>
        /// Replaces the user marker with one at CurrentPosition. A latitude or longitude of exactly
        /// 0.0 counts as having no position, and in that case the old marker is also left in place.
        /// Any exception is swallowed, so a failed icon load leaves no user marker.
        /// </summary>
        private void SetCurPosition()
        {
            try
            {
                if (_mapExtended.CurrentPosition.Latitude == 0.0 || _mapExtended.CurrentPosition.Longitude == 0.0)
                    return;

                if (_mypositionMarker != null)
                {
                    _mypositionMarker.BaseMarker.Remove();
                    _mypositionMarker = null;
                }

                var options = new MarkerOptions();
                options.SetPosition(new LatLng(_mapExtended.CurrentPosition.Latitude, _mapExtended.CurrentPosition.Longitude));
                var icon = Bitmap.CreateScaledBitmap(BitmapFactory.DecodeResource(Resources, Resource.Drawable.icon_marker_user_big_list), (int)(_setHeight * 1.15), (int)(_setHeight * 1.5), false);
                options.SetIcon(BitmapDescriptorFactory.FromBitmap(icon));

                // Kept apart from _markers, so marker lookups by Id in the click handler compare
                // it separately.
                _mypositionMarker = new MarkerExt(_googleMap.AddMarker(options), this.Width / 15);

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Draws a marker for each EPins item; SetMarkerOnMap skips places that are already drawn.
        /// </summary>
        private void PrepareMarkers()
        {
            foreach (var item in _mapExtended.EPins)
            {
                SetMarkerOnMap(item);
            }
        }

        /// <summary>
        /// _markers is counted before the new marker is added, so while no banner is showing,
        /// markers 1 to 150 of a build are visible and the 151st onward start hidden.
        /// </summary>
        private void ShowFirstPortionOfMarkersOnly()
        {
            if (_markers.Count() < 150 && AppContext.Instance.StartScreenViewModel.IsShowBanner == 0)
                IsVisibleAll = true;
            else
                IsVisibleAll = false;
        }

        private async void SetMarkerOnMap(PlaceExtended item)
        {
            try
            {
                // A place that already has a marker is skipped, so a duplicate Add or a repeated
                // PrepareMarkers does not draw it twice.
                if (_markers.All(m => m.PlaceId != item.Id))
                {
                    var options = new MarkerOptions();
                    options.SetPosition(new LatLng(item.Location.Latitude, item.Location.Longitude));
                    // Visibility is decided per marker from the list size at this moment, not from
                    // the final size.
                    ShowFirstPortionOfMarkersOnly();
                    options.Visible(IsVisibleAll);

                    // The marker is added to the map before its icon is set, and it gets a
                    // category icon only when it has categories and a non-zero MainCategory;
                    // otherwise it keeps the default map icon.
                    var markerExt = new MarkerExt(_googleMap.AddMarker(options), this.Width / 15);
                    markerExt.PlaceId = item.Id;

                    if (item.CategoriesM.Any())
                    {
                        if (item.MainCategory != 0)
                        {
                            var category = item.CategoriesM?.FirstOrDefault(c => c.Id == item.MainCategory);
                            if (category != null)
                            {
                                // The address is the base URI, then the parent of the main
                                // category, then /active or /inactive.
                                markerExt.IconSel = $"{_baseUri}{category.Parent}/active";
                                markerExt.IconUnSel = $"{_baseUri}{category.Parent}/inactive";
                            }

                            // The unselected icon is built with ImgStatic.ConvertBytesToIcon from
                            // IconUnSel.
                            markerExt.BaseMarker.SetIcon(BitmapDescriptorFactory.FromBitmap(ImgStatic.ConvertBytesToIcon(markerExt.IconUnSel)));
                        }
                    }

                    _markers.Add(markerExt);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Removes the route only when it exists and has points; setting _lines to null lets camera
        /// changes thin markers again.
        /// </summary>
        private void ClearLines()
        {
            if (_lines != null && _lines.Points.Any())
            {
                _lines.Remove();
                _lines = null;
            }
        }
        /// <summary>
        /// Draws one polyline through PointsOfRoute in list order, in a fixed colour, and keeps it
        /// in _lines for later removal.
        /// </summary>
        private void CreateLines()
        {
            try
            {
                if (_mapExtended.PointsOfRoute != null && _mapExtended.PointsOfRoute.Any())
                {
                    var polyOptions = new PolylineOptions();
                    polyOptions.InvokeColor(Color.FromHex("#118791").ToAndroid().ToArgb());

                    foreach (var item in _mapExtended.PointsOfRoute)
                    {
                        var point = new LatLng(item.Latitude, item.Longitude);
                        polyOptions.Add(point);
                    }

                    _lines = _googleMap.AddPolyline(polyOptions);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Any change that leaves the list non-empty redraws the whole line; emptying the list
        /// leaves the old line on the map.
        /// </summary>
        private void OnPointsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var list = sender as IList<Position>;
            if (list != null && list.Any())
            {
                ClearLines();
                CreateLines();
            }
        }
        private void HandleMapLongClick(object sender, GoogleMap.MapLongClickEventArgs e)
        {

        }
        public override bool OnTouchEvent(MotionEvent e)
        {
            return base.OnTouchEvent(e);
        }
        /// <summary>
        /// Ignored while the timer runs or a banner shows, and for banner markers. The click asks
        /// the control to run MarkerClickCommand, selects the tapped marker, and, for the user
        /// marker when no route is drawn, zooms to 300 m around it and opens the geo menu. Any
        /// exception is swallowed.
        /// </summary>
        private void HandleMarkerClick(GoogleMap.MarkerClickEventArgs e, object sender)
        {
            if (AppContext.Instance.StartScreenViewModel.IsTimerRunning)
                return;
            if (AppContext.Instance.StartScreenViewModel.IsShowBanner != 0)
                return;
            try
            {
                var marker = e.Marker;

                var markerExt = _markers.FirstOrDefault(x => x.Id == marker?.Id);
                if (markerExt != null && markerExt.IsBanner)
                    return;

                if (marker != null)
                {
                    // The positions are captured before posting, because the command runs later on
                    // the main thread. A marker at exactly the user's position is the user marker,
                    // so it does not trigger the command.
                    Position markerPosition = new Position(marker.Position.Latitude, marker.Position.Longitude);
                    Position currentPosition = _mapExtended.CurrentPosition;

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if ((markerPosition.Latitude == currentPosition.Latitude) && (markerPosition.Longitude == currentPosition.Longitude))
                            return;

                        _mapExtended.MarkerClickCommand.Execute(markerPosition);
                    });
                }

                var newSelectedPin = _markers.FirstOrDefault(x => x.Id == marker?.Id);

                if (newSelectedPin != null)
                    SelectMarker(newSelectedPin);

                if (_mypositionMarker.Id == marker?.Id)
                {
                    if (_lines == null)
                    {
                        _mapExtended.MoveToRegion(MapSpan.FromCenterAndRadius(new Position(_mypositionMarker.BaseMarker.Position.Latitude, _mypositionMarker.BaseMarker.Position.Longitude), Distance.FromMeters(300)));
                        AppContext.Instance.StartScreenViewModel.GeoItemMenuHandler();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Unselects the previous marker and selects the new one by marker Id. Each changed entry
        /// is removed and added back, so it moves to the end of _markers and gets a new index in
        /// later thinning passes. The route line is then removed. If newMark is not in _markers,
        /// nothing ends up selected.
        /// </summary>
        private void SelectMarker(MarkerExt newMark)
        {
            if (_selectedMarker != null)
            {
                var oldMark = _markers.FirstOrDefault(x => x.Id == _selectedMarker.Id);

                if (oldMark != null)
                {
                    _markers.Remove(oldMark);
                    oldMark.IsSelected = false;
                    _markers.Add(oldMark);
                    _selectedMarker = null;
                }
            }

            var mark = _markers.FirstOrDefault(m => m.Id == newMark.Id);

            if (mark != null)
            {
                _markers.Remove(mark);
                mark.IsSelected = true;
                _markers.Add(mark);
                _selectedMarker = mark;
            }

            ClearLines();
        }
        private void HandleMapClick(object sender, GoogleMap.MapClickEventArgs e)
        {
        }
        /// <summary>
        /// Clears the selection by place id and moves the old entry to the end of _markers; the
        /// route line is left in place.
        /// </summary>
        private void MapExtended_UnselectedPin(object sender, EventArgs e)
        {
            if (_selectedMarker != null)
            {
                var oldMark = _markers.FirstOrDefault(x => x.PlaceId == _selectedMarker.PlaceId);

                if (oldMark != null)
                {
                    _markers.Remove(oldMark);
                    oldMark.IsSelected = false;
                    _markers.Add(oldMark);
                    _selectedMarker = null;
                }
            }
        }

        /// <summary>
        /// Centres the map halfway between the selected pin and the user. Both branches give the
        /// plain mean, for example latitudes 50 and 52 give 51. The full distance between the two
        /// points, read as kilometres, is used as the radius, so both ends fit inside. A midpoint
        /// with a zero coordinate skips the move.
        /// </summary>
        private void GoingToPositionRoute()
        {
            var latitudeOfPin = _mapExtended.SelectedPin.Location.Latitude;
            var latitudeFrom = _mapExtended.CurrentPosition.Latitude;
            var latitude = 0.0;
            if (latitudeOfPin > latitudeFrom)
                latitude = latitudeFrom + (latitudeOfPin - latitudeFrom) / 2;
            else
                latitude = latitudeOfPin + (latitudeFrom - latitudeOfPin) / 2;

            var longitudeOfPin = _mapExtended.SelectedPin.Location.Longitude;
            var longitudeFrom = _mapExtended.CurrentPosition.Longitude;
            var longitude = 0.0;
            if (longitudeOfPin > longitudeFrom)
                longitude = longitudeFrom + (longitudeOfPin - longitudeFrom) / 2;
            else
                longitude = longitudeOfPin + (longitudeFrom - longitudeOfPin) / 2;

            if (longitude != 0.0 && latitude != 0.0)
            {
                var radius = MapHelpers.GetDistance(latitudeOfPin, longitudeOfPin, latitudeFrom, longitudeFrom);
                _mapExtended.MoveToRegion(MapSpan.FromCenterAndRadius(
                    new Position(latitude, longitude), Distance.FromKilometers(radius)));
            }
        }


        /// <summary>
        /// Turns on the map's my-location layer so that MyLocationChange events start to arrive.
        /// </summary>
        private void _googleMap_Check_MyLocation(object sender, EventArgs eventArgs)
        {
            _googleMap.MyLocationEnabled = true;
        }

        // 21.11.2020 this event used only at the start of the program, to determine the current position
        private void _googleMap_MyLocationChange(object sender, GoogleMap.MyLocationChangeEventArgs e)
        {
            // Stores the first fix in App.UserInfo and then turns the layer off again, so later
            // fixes are ignored until CheckLocationGoogle turns it back on.
            if (_googleMap.MyLocation != null)
            {
                App.UserInfo.SetPosition(new Position(_googleMap.MyLocation.Latitude, _googleMap.MyLocation.Longitude));
                _googleMap.MyLocationEnabled = false; // disable my position button
            }
        }
    }
}
