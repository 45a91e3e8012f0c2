/*
 * Holds a latitude and longitude pair and converts it to and from JSON and text. The two parsers
 * read different longitude keys and fall back to (0, 0) on bad input.
 */
using Newtonsoft.Json.Linq;
using System;

namespace ClientChat.Model
{
    public class JLocation
    {
        public double Lat { set; get; }
        public double Lang { set; get; }

        public JLocation()
        {
            Lat = 0;
             Lang = 0;
        }

        public JLocation(double lat, double lang)
        {
            Lat = lat;
            Lang = lang;
        }

        public static JLocation LocatinFromJson(string JLocation)
        {
            try
            {
                JObject Item = JObject.Parse(JLocation);
                return new JLocation(Convert.ToDouble(Item["Lat"]), Convert.ToDouble(Item["Lang"]));
            }
            catch
            {
                return new JLocation(0, 0);
            }
        }

        public static JLocation LocatinFromJson2(string JLocation)
        {
            try
            {
                JObject Item = JObject.Parse(JLocation);
                // Same as LocatinFromJson, but reads longitude from the Long key.
                return new JLocation(Convert.ToDouble(Item["Lat"]), Convert.ToDouble(Item["Long"]));
            }
            catch
            {
                return new JLocation(0, 0);
            }
        }
        public JObject Convert2JLocation()
        {
            JObject myLocation = new JObject();
            myLocation.Add("Lat", Lat);
            myLocation.Add("Lang", Lang);
            return myLocation;
        }

        public override string ToString()
        {
            return this.Lat.ToString() + " , " + Lang.ToString();
        }

        public string ToDbGeographyString()
        {
            // Longitude comes first, as in well-known text, so Lat 35.7 and Lang 51.4 give
            // POINT(51.4 35.7).
            return "POINT(" + Lang.ToString() + " " + this.Lat.ToString() + ")";
        }
    }
}
