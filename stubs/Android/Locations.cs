// Stands in for Android's Android.Locations: one LocationManager that hands test fixes to its listeners.
using System.Collections.Generic;
using Android.OS;

namespace Android.Locations
{
    public enum Availability
    {
    }

    public interface ILocationListener
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public class Location
    {
        public Location(string provider)
        {
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class LocationManager
    {
        public const string GpsProvider = "gps";

        /// <summary>The RequestLocationUpdates calls that no RemoveUpdates has dropped, in order.</summary>
        public readonly List<(string Provider, long MinTime, float MinDistance, ILocationListener Listener)> Updates = new List<(string, long, float, ILocationListener)>();

        internal LocationManager()
        {
        }

        public void RequestLocationUpdates(string provider, long minTime, float minDistance, ILocationListener listener)
        {
            Updates.Add((provider, minTime, minDistance, listener));
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            Updates.RemoveAll(update => update.Listener == listener);
        }

        public void SetTestProviderLocation(string provider, Location location)
        {
            // Delivers synchronously to every matching listener, ignoring minTime and minDistance,
            // and needs no AddTestProvider; Android rejects a provider that was not added as a
            // test provider.
            foreach (var update in Updates)
                if (update.Provider == provider)
                    update.Listener.OnLocationChanged(location);
        }
    }
}
