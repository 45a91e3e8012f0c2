// Stand-in for GMap.NET's geographic point: a latitude and a longitude in degrees.
using System.Globalization;

namespace GMap.NET
{
    /// <summary>A position on the earth, latitude and longitude in degrees.</summary>
    public struct PointLatLng
    {
        public static readonly PointLatLng Empty = new PointLatLng();

        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }

        public double Lng { get; set; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{{Lat={0}, Lng={1}}}", Lat, Lng);
        }
    }
}
