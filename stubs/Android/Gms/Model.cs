// Stand-in for Android.Gms.Maps.Model of Google Play services for Xamarin.Android: positions,
// markers, lines, icons and camera positions as plain values kept by the stand-in GoogleMap.
using System.Collections.Generic;

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        /// <summary>
        /// Keeps the values as given; the real LatLng clamps latitude to -90..90 and wraps
        /// longitude into -180..180.
        /// </summary>
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
        public override string ToString() { return $"({Latitude:0.######}, {Longitude:0.######})"; }
    }

    public class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(Android.Graphics.Bitmap bitmap) { Bitmap = bitmap; }
        public Android.Graphics.Bitmap Bitmap { get; }
    }

    public static class BitmapDescriptorFactory
    {
        public static BitmapDescriptor FromBitmap(Android.Graphics.Bitmap image) { return new BitmapDescriptor(image); }
    }

    public class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public BitmapDescriptor Icon { get; private set; }
        public bool IsVisible { get; private set; } = true;
        public MarkerOptions SetPosition(LatLng latlng) { Position = latlng; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) { Icon = icon; return this; }
        public MarkerOptions Visible(bool visible) { IsVisible = visible; return this; }
    }

    public class Marker : Java.Lang.Object
    {
        readonly List<Marker> map;

        internal Marker(List<Marker> map, string id, MarkerOptions options)
        {
            this.map = map;
            Id = id;
            Position = options.Position;
            Icon = options.Icon;
            Visible = options.IsVisible;
        }

        public string Id { get; }
        public LatLng Position { get; set; }
        public bool Visible { get; set; }
        public BitmapDescriptor Icon { get; private set; }
        public void SetIcon(BitmapDescriptor icon) { Icon = icon; }
        public void Remove() { map.Remove(this); }
    }

    public class PolylineOptions : Java.Lang.Object
    {
        public List<LatLng> Points { get; } = new List<LatLng>();
        public int Color { get; private set; }
        public PolylineOptions InvokeColor(int color) { Color = color; return this; }
        public PolylineOptions Add(LatLng point) { Points.Add(point); return this; }
    }

    public class Polyline : Java.Lang.Object
    {
        readonly List<Polyline> map;

        internal Polyline(List<Polyline> map, PolylineOptions options)
        {
            this.map = map;
            Points = new List<LatLng>(options.Points);
            Color = options.Color;
        }

        public IList<LatLng> Points { get; set; }
        public int Color { get; }
        public void Remove() { map.Remove(this); }
    }

    public class CameraPosition : Java.Lang.Object
    {
        /// <summary>
        /// Accepts any target, tilt and bearing; the real CameraPosition rejects a null target or a
        /// tilt outside 0..90 and brings bearing into 0..360.
        /// </summary>
        public CameraPosition(LatLng target, float zoom, float tilt, float bearing)
        {
            Target = target;
            Zoom = zoom;
            Tilt = tilt;
            Bearing = bearing;
        }

        public LatLng Target { get; }
        public float Zoom { get; }
        public float Tilt { get; }
        public float Bearing { get; }

        public static Builder InvokeBuilder() { return new Builder(); }

        public sealed class Builder : Java.Lang.Object
        {
            LatLng target = new LatLng(0, 0);
            float zoom, tilt, bearing;
            public Builder Target(LatLng location) { target = location; return this; }
            public Builder Zoom(float value) { zoom = value; return this; }
            public Builder Tilt(float value) { tilt = value; return this; }
            public Builder Bearing(float value) { bearing = value; return this; }
            public CameraPosition Build() { return new CameraPosition(target, zoom, tilt, bearing); }
        }
    }
}
