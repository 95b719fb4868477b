/*
 * On launch, stores the process id and starting intent in the shared diverse state, loads locally
 * saved translations, then starts gpsService with an intent kept in diverse.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace SolnoVia
{
    [Activity(Label = "SolnoVia", MainLauncher = true, Icon = "@drawable/icon")]
    public class MainActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            diverse.mainPID = Android.OS.Process.MyPid();
            diverse._mainIntent = Intent;
            diverse.IncarcaTraduceriLocal();
            diverse._gpsServiceIntent = new Intent(this, typeof(gpsService));
            StartService(diverse._gpsServiceIntent);
        }
    }
}
