/*
 * Drives gpsService without a device: Launch starts MainActivity synchronously, which starts the
 * service, then takes the service from Service.Running. The tests check its foreground
 * notification and GPS registration, and that a location pushed through the test provider becomes
 * diverse._currentLocation. They also check that removing the task or stopping the service
 * disposes diverse._wdTimer, and that removing the task also kills the pid held in mainPID.
 */
using System.Timers;
using Android.App;
using Android.Content;
using Android.Locations;
using Xunit;

namespace SolnoVia.Tests
{
    public class gpsServiceTests
    {
        /// <summary>Launches MainActivity, which starts gpsService; returns the running service.</summary>
        static gpsService Launch()
        {
            // Cleared first so that a service left running by an earlier test is not returned.
            Service.Running.Clear();
            new Instrumentation().StartActivitySync(new Intent(null, typeof(MainActivity)));
            return (gpsService)Service.Running[typeof(gpsService)];
        }

        [Fact]
        public void StartRunsTheServiceInTheForeground()
        {
            var service = Launch();
            Assert.Equal(Android.OS.Process.MyPid(), diverse.mainPID);
            Assert.Equal(64, service.ForegroundId);
            Assert.Equal(Resource.Drawable.Icon, service.ForegroundNotification.Icon);
            Assert.Equal(new[] { "Landario service", "Landario", "Landario service" }, new[] { service.ForegroundNotification.TickerText, service.ForegroundNotification.ContentTitle, service.ForegroundNotification.ContentText });
            Assert.Same(diverse._mainIntent, service.ForegroundNotification.ContentIntent.Intent);
            // The service must be registered as the listener for GPS updates, with minimum time 0
            // and minimum distance 0.
            Assert.Contains((LocationManager.GpsProvider, 0L, 0f, (ILocationListener)service), diverse._locationManager.Updates);
            Assert.Equal(StartCommandResult.NotSticky, service.OnStartCommand(diverse._gpsServiceIntent, 0, 2));
        }

        [Fact]
        public void GpsFixReachesCurrentLocation()
        {
            Launch();
            var first = new Location(LocationManager.GpsProvider) { Latitude = 44.4, Longitude = 26.1 };
            var second = new Location(LocationManager.GpsProvider) { Latitude = 44.5, Longitude = 26.2 };
            diverse._locationManager.SetTestProviderLocation(LocationManager.GpsProvider, first);
            Assert.Same(first, diverse._currentLocation);
            diverse._locationManager.SetTestProviderLocation(LocationManager.GpsProvider, second);
            Assert.Same(second, diverse._currentLocation);
        }

        [Fact]
        public void TaskRemovedDisposesTimerAndKillsMainProcess()
        {
            Launch();
            bool disposed = false;
            diverse._wdTimer = new Timer();
            diverse._wdTimer.Disposed += (sender, e) => disposed = true;
            // A made-up pid, so KilledPid shows that the removal handler killed the pid held in
            // mainPID and not the test's own process.
            diverse.mainPID = 4321;
            new Instrumentation().RemoveTask(diverse._mainIntent);
            Assert.True(disposed);
            Assert.Equal(4321, Android.OS.Process.KilledPid);
            diverse._wdTimer = null;
            diverse.mainPID = -1;
            // With no timer and a pid of -1, task removal must still complete without throwing.
            new Instrumentation().RemoveTask(diverse._mainIntent);
        }

        [Fact]
        public void StopServiceDisposesTimerAndRemovesUpdates()
        {
            var service = Launch();
            bool disposed = false;
            diverse._wdTimer = new Timer();
            diverse._wdTimer.Disposed += (sender, e) => disposed = true;
            new Activity().StopService(diverse._gpsServiceIntent);
            Assert.True(disposed);
            Assert.Empty(Service.Running);
            // Stopping the service must also unregister its location updates.
            Assert.DoesNotContain(diverse._locationManager.Updates, update => update.Listener == service);
        }
    }
}
