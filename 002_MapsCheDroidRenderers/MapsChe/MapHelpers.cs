using System;

namespace MapsChe.SharedServices
{
    public static class MapHelpers
    {
        const double EarthRadiusKm = 6371.0;

        // Great-circle distance in kilometres between two points given in degrees.
        public static double GetDistance(double latitudeFrom, double longitudeFrom, double latitudeTo, double longitudeTo)
        {
            double dLat = (latitudeTo - latitudeFrom) * Math.PI / 180;
            double dLon = (longitudeTo - longitudeFrom) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(latitudeFrom * Math.PI / 180) * Math.Cos(latitudeTo * Math.PI / 180) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return EarthRadiusKm * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }
}
