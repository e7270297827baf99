// Stand-in for Android.Gms.Maps of Google Play services for Xamarin.Android: a map that keeps its
// markers, lines, camera and location layer, and raises its events as the real one does. The
// ReportLocation and ClickMarker methods stand for the device and the user's finger.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
    public interface IOnMapReadyCallback : Android.Runtime.IJavaObject
    {
        void OnMapReady(GoogleMap googleMap);
    }

    public class MapView : Android.Views.View
    {
        public MapView(Android.Content.Context context) : base(context) { }
        public GoogleMap Map { get; } = new GoogleMap();
        /// <summary>
        /// Calls back at once on the calling thread; the real MapView calls back later, once the
        /// map is ready.
        /// </summary>
        public void GetMapAsync(IOnMapReadyCallback callback) { callback.OnMapReady(Map); }
    }

    public class CameraUpdate : Java.Lang.Object
    {
        internal CameraUpdate(Func<CameraPosition, CameraPosition> apply) { Apply = apply; }
        internal Func<CameraPosition, CameraPosition> Apply { get; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition) { return new CameraUpdate(_ => cameraPosition); }
        public static CameraUpdate ZoomTo(float zoom) { return new CameraUpdate(c => new CameraPosition(c.Target, zoom, c.Tilt, c.Bearing)); }
    }

    public class GoogleMap : Java.Lang.Object
    {
        readonly List<Marker> markers = new List<Marker>();
        readonly List<Polyline> polylines = new List<Polyline>();
        int nextMarkerId;

        public event EventHandler<MapClickEventArgs> MapClick;
        public event EventHandler<MarkerClickEventArgs> MarkerClick;
        public event EventHandler<MapLongClickEventArgs> MapLongClick;
        public event EventHandler<MyLocationChangeEventArgs> MyLocationChange;
        public event EventHandler<CameraChangeEventArgs> CameraChange;

        public IReadOnlyList<Marker> Markers => markers;
        public IReadOnlyList<Polyline> Polylines => polylines;
        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2, 0, 0);
        public bool MyLocationEnabled { get; set; }
        public Android.Locations.Location MyLocation { get; private set; }

        public Marker AddMarker(MarkerOptions options)
        {
            var marker = new Marker(markers, "m" + nextMarkerId++, options);
            markers.Add(marker);
            return marker;
        }

        public Polyline AddPolyline(PolylineOptions options)
        {
            var polyline = new Polyline(polylines, options);
            polylines.Add(polyline);
            return polyline;
        }

        public void Clear()
        {
            markers.Clear();
            polylines.Clear();
        }

        /// <summary>
        /// Does nothing, since AnimateCamera here finishes at once; the real one stops a running
        /// camera animation.
        /// </summary>
        public void StopAnimation() { }

        public void MoveCamera(CameraUpdate update)
        {
            CameraPosition = update.Apply(CameraPosition);
            CameraChange?.Invoke(this, new CameraChangeEventArgs(CameraPosition));
        }

        /// <summary>
        /// Moves the camera at once, ignores durationMs and calls OnFinish before returning; the
        /// real map animates over that time and calls back afterwards, or calls OnCancel if
        /// interrupted.
        /// </summary>
        public void AnimateCamera(CameraUpdate update, int durationMs, ICancelableCallback callback)
        {
            MoveCamera(update);
            callback?.OnFinish();
        }

        // The device reports a fix; the map takes it only while its location layer is on.
        public void ReportLocation(double latitude, double longitude)
        {
            if (!MyLocationEnabled)
                return;
            MyLocation = new Android.Locations.Location { Latitude = latitude, Longitude = longitude };
            MyLocationChange?.Invoke(this, new MyLocationChangeEventArgs(MyLocation));
        }

        public void ClickMarker(Marker marker)
        {
            MarkerClick?.Invoke(this, new MarkerClickEventArgs(marker));
        }

        public interface ICancelableCallback : Android.Runtime.IJavaObject
        {
            void OnCancel();
            void OnFinish();
        }

        public class MapClickEventArgs : EventArgs { }

        public class MapLongClickEventArgs : EventArgs { }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(Marker marker) { Marker = marker; }
            public Marker Marker { get; }
        }

        public class MyLocationChangeEventArgs : EventArgs
        {
            public MyLocationChangeEventArgs(Android.Locations.Location location) { Location = location; }
            public Android.Locations.Location Location { get; }
        }

        public class CameraChangeEventArgs : EventArgs
        {
            public CameraChangeEventArgs(CameraPosition position) { Position = position; }
            public CameraPosition Position { get; }
        }
    }
}
