/*
 * Runs as an Android service that requests GPS updates and stores each fix in
 * diverse._currentLocation for the rest of the app. OnStartCommand posts an ongoing notification
 * that opens diverse._mainIntent, and OnStart creates the location manager and registers this
 * instance as the listener. When the task is removed, the service disposes the shared watchdog
 * timer and kills diverse.mainPID. OnDestroy also unregisters location updates.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;

namespace SolnoVia
{
    [Service]
    class gpsService : Service, ILocationListener
    {
        public override void OnStart(Intent intent, int startId)
        {
            base.OnStart(intent, startId);
            InitializeLocationManager();
        }

        public override void OnTaskRemoved(Intent rootIntent)
        {
            base.OnTaskRemoved(rootIntent);
            soltetia.utils.Log("OnTaskRemoved", "");
            try
            {
                if (diverse._wdTimer != null)
                {
                    diverse._wdTimer.Dispose();
                }
            }
            catch { }

            try
            {
                Android.OS.Process.KillProcess(diverse.mainPID);
            }
            catch { }
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            try
            {
                if (diverse._wdTimer != null)
                {
                    diverse._wdTimer.Dispose();
                } 
                // Stops further fixes from overwriting diverse._currentLocation. The empty catch
                // also absorbs a null _locationManager if updates never started.
                diverse._locationManager.RemoveUpdates(this);
            }
            catch { }
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            base.OnStartCommand(intent, flags, startId);
            Notification notification = new Notification(Resource.Drawable.Icon, "Landario service");
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0, diverse._mainIntent, 0);
            notification.SetLatestEventInfo(this, "Landario", "Landario service", pendingIntent);
            // Moves the service to the foreground with this notification so it keeps running while
            // the app is in the background.
            StartForeground(64, notification);

            // With NotSticky, the system does not recreate the service after killing it until it
            // is started again.
            return StartCommandResult.NotSticky;
        }

        public void OnLocationChanged(Location location)
        {
            // Replaces the previous fix with no accuracy or age check, so readers only ever see
            // the latest location.
            diverse._currentLocation = location;
        }

        public void OnProviderDisabled(string provider)
        {
            
        }

        public void OnProviderEnabled(string provider)
        {
           
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
            
        }

        public override IBinder OnBind(Intent intent)
        {
            // Returning null rejects binding, so the service works only when started.
            return null;
        }
        private void CerePermisiuni()
        {
        }
        private void InitializeLocationManager()
        {
            CerePermisiuni();
            diverse._locationManager = (LocationManager)GetSystemService(Context.LocationService);

            // A minimum time and distance of zero request every update the GPS provider produces.
            diverse._locationManager.RequestLocationUpdates(LocationManager.GpsProvider, 0, 0, this);
        }
    }
}
