// Stands in for Android's Android.Content: contexts, intents and resources, in memory.
using System;
using Android.App;
using Android.Content.Res;
using Android.Locations;
using Android.Util;
using Android.Views;

namespace Android.Content
{
    public class Context
    {
        public const string LocationService = "location";
        static readonly LocationManager locationManager = new LocationManager();
        static int lastStartId;

        public Resources Resources { get; } = new Resources();

        public object GetSystemService(string name)
        {
            if (name == "layout_inflater")
                return new LayoutInflater(this);
            return name == LocationService ? locationManager : null;
        }

        public void StartService(Intent service)
        {
            Service running;
            if (!Service.Running.TryGetValue(service.Type, out running))
                Service.Running[service.Type] = running = (Service)Activator.CreateInstance(service.Type);
            // Runs OnStartCommand at once on the caller's thread with no OnCreate first; Android
            // posts it to the main thread after calling OnCreate on a new service.
            running.OnStartCommand(service, 0, ++lastStartId);
        }

        public void StopService(Intent service)
        {
            Service running;
            if (Service.Running.TryGetValue(service.Type, out running))
            {
                Service.Running.Remove(service.Type);
                running.OnDestroy();
            }
        }
    }

    public class Intent
    {
        public Intent(Context packageContext, Type type)
        {
            Type = type;
        }

        internal Type Type { get; }
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        SingleTop = 1
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }
}
