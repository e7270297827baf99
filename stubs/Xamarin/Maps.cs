// Stand-in for Xamarin.Forms.Maps and Xamarin.Forms.Maps.Android (not served here): a Map view
// that keeps the region it was last moved to, its value types, and the Android map renderer that
// gives the element a stand-in MapView.
using System;

namespace Xamarin.Forms.Maps
{
    public struct Position
    {
        public Position(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
        public override string ToString() { return $"({Latitude:0.######}, {Longitude:0.######})"; }
    }

    public struct Distance
    {
        public Distance(double meters) { Meters = meters; }
        public double Meters { get; }
        public double Kilometers => Meters / 1000;
        public static Distance FromMeters(double meters) { return new Distance(meters); }
        public static Distance FromKilometers(double kilometers) { return new Distance(kilometers * 1000); }
        public static Distance FromMiles(double miles) { return new Distance(miles * 1609.344); }
    }

    public sealed class MapSpan
    {
        public MapSpan(Position center, Distance radius) { Center = center; Radius = radius; }
        public Position Center { get; }
        public Distance Radius { get; }
        public static MapSpan FromCenterAndRadius(Position center, Distance radius) { return new MapSpan(center, radius); }
        public override string ToString() { return $"{Center} radius {Radius.Meters:0.#} m"; }
    }

    public class Map : View
    {
        public MapSpan LastMoveToRegion { get; private set; }
        /// <summary>
        /// Only records the span; the real Map also passes it to its renderer, which moves the
        /// native camera.
        /// </summary>
        public void MoveToRegion(MapSpan mapSpan) { LastMoveToRegion = mapSpan ?? throw new ArgumentNullException(nameof(mapSpan)); }
    }
}

namespace Xamarin.Forms.Maps.Android
{
    using global::Android.Gms.Maps;
    using Xamarin.Forms.Platform.Android;

    public static class FormsMaps
    {
        public static bool IsInitialized { get; private set; }
        /// <summary>
        /// Only sets the flag; the real Init also prepares the Google Maps library for the
        /// activity.
        /// </summary>
        public static void Init(global::Android.App.Activity activity, global::Android.OS.Bundle bundle) { IsInitialized = true; }
    }

    public class MapRenderer : ViewRenderer<View, MapView>
    {
        protected override void OnElementChanged(ElementChangedEventArgs<View> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null)
                SetNativeControl(new MapView(Context));
        }
    }
}
