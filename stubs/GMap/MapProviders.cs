// Stand-in for GMap.NET's map providers. This plain map control downloads no tiles, so a provider
// is only the name of the map the control says it shows.
namespace GMap.NET.MapProviders
{
    /// <summary>A source of map pictures; here only its name.</summary>
    public class GMapProvider
    {
        internal GMapProvider(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>The providers by name.</summary>
    public static class GMapProviders
    {
        public static readonly GMapProvider EmptyProvider = new GMapProvider("None");
        public static readonly GMapProvider GoogleMap = new GMapProvider("GoogleMap");
        public static readonly GMapProvider OpenStreetMap = new GMapProvider("OpenStreetMap");
    }
}
