// The host's part, run end to end: what Android, the camera and a person do for the app, against the
// back-end stand-in. Start: mono example.exe [server url]
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Locations;
using Android.Widget;
using SolnoVia;
using SolnoVia.caltarex;

class Program
{
    /// <summary>
    /// Runs the back-end calls first, then the screens; the order matters because both halves share
    /// the static diverse state, and the translations fetched here are saved before MainActivity is
    /// launched.
    /// </summary>
    static void Main(string[] args)
    {
        var server = new TellaRioService();
        if (args.Length > 0)
            server.Url = args[0];
        string device = "example-device";
        Console.WriteLine("VerificareDevice: " + "zones [" + string.Join(", ", server.VerificareDevice(device, "example phone").lista.Select(z => z.nume)) + "]");
        var terminal = server.RegisterTerminal(device, "1", "example");
        Console.WriteLine("RegisterTerminal: " + terminal.id + " in zone " + terminal.nume);
        Console.WriteLine("Ping: " + server.Ping(device, "example").raspuns);
        var categorii = server.GetCategorii(device).lista;
        Console.WriteLine("GetCategorii: " + string.Join(", ", categorii.Select(c => c.id + " " + c.nume)));
        // categorii[0] needs GetCategorii to have returned at least one category; the coordinates
        // match the GPS fix sent to the location listeners further down.
        var created = server.CreateEvent(device, categorii[0].id, 44.4268, true, 26.1025, true, "example event");
        Console.WriteLine("CreateEvent: event " + created.id + ", " + created.nume);
        diverse.traduceri = server.GetTraduceri(device);
        Console.WriteLine("GetTraduceri: " + diverse.traduceri.traduceri.Length + " texts; SalvareTraduceri: " + diverse.SalvareTraduceri());

        // Clearing the field means the loaded state printed next comes from MainActivity's own
        // start-up load, not from the GetTraduceri result above.
        diverse.traduceri = null;
        var main = new Instrumentation().StartActivitySync(new Intent(null, typeof(MainActivity)));
        // MainActivity's OnCreate started gpsService through Context.StartService, which records
        // it in Service.Running by type.
        Console.WriteLine("MainActivity: translations loaded " + diverse.existaTraduceri() + ", gpsService running " + Service.Running.ContainsKey(typeof(gpsService)));
        // The fix reaches only listeners registered for GpsProvider, so the coordinates read back
        // next show whether such a listener stored it.
        diverse._locationManager.SetTestProviderLocation(LocationManager.GpsProvider, new Location(LocationManager.GpsProvider) { Latitude = 44.4268, Longitude = 26.1025 });
        Console.WriteLine("GPS fix: " + diverse._currentLocation.Latitude + ", " + diverse._currentLocation.Longitude);

        // A 4 x 3 picture is not square, so a quarter turn, which swaps width and height, shows in
        // Size as 3 x 4.
        diverse.imagineLocala = Bitmap.CreateBitmap(4, 3, Bitmap.Config.Argb8888);
        var screen = (pictureView)new Instrumentation().StartActivitySync(new Intent(main, typeof(pictureView)));
        // The clicks below rely on this order: index 0 is Back, 1 rotates left, 2 rotates right.
        var buttons = new[] { Resource.Id.cmdBack, Resource.Id.PictureViewRotateLeft, Resource.Id.PictureViewRotateRight }.Select(id => screen.FindViewById<Button>(id)).ToArray();
        Console.WriteLine("pictureView: \"" + screen.Window.Title + "\", buttons " + string.Join(" | ", buttons.Select(b => b.Text)) + ", picture " + Size());
        buttons[2].PerformClick();
        Console.WriteLine("Rotate right: picture " + Size());
        buttons[1].PerformClick();
        Console.WriteLine("Rotate left: picture " + Size());
        buttons[0].PerformClick();
        Console.WriteLine("Back: finishing " + screen.IsFinishing);
        server.TrimiteTraduceriLipsa(device, diverse.traduceri_lipsa.ToArray());
        Console.WriteLine("TrimiteTraduceriLipsa: " + string.Join(", ", diverse.traduceri_lipsa));
    }

    /// <summary>
    /// Reads diverse.imagineLocala at each call, so it reports whatever bitmap the field holds
    /// after each click.
    /// </summary>
    static string Size()
    {
        return diverse.imagineLocala.Width + " x " + diverse.imagineLocala.Height;
    }
}
