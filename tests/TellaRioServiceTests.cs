/*
 * Exercises the TellaRioService proxy over HTTP against TellaRioServer.Program, which the static
 * url field starts once, on a loopback port, with a new temporary database. All tests share that
 * server and database, so rows written by one test stay visible to the others. No test inserts the
 * zone, category and translation rows they expect, so those rows must exist as soon as the server
 * starts. Server failures reach the proxy as SoapException.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using SolnoVia.caltarex;
using Xunit;

namespace SolnoVia.Tests
{
    /// <summary>The proxy against the back-end stand-in, started once on a free loopback port.</summary>
    public class TellaRioServiceTests
    {
        static readonly string url = StartServer();

        static string StartServer()
        {
            // Port 0 makes the system pick a free port; the probe is stopped at once so
            // HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/SolnoViaWS/caltarex.TellaRioService.svc";
            // GetTempFileName creates an empty file, which SQLite opens as a new database, so each
            // run starts with no terminals or events.
            TellaRioServer.Program.Start(url, Path.GetTempFileName());
            return url;
        }

        static TellaRioService Service()
        {
            return new TellaRioService { Url = url };
        }

        [Fact]
        public void RegisterVerifyPing()
        {
            var service = Service();
            // No terminale row exists yet, so Ping gives the not-registered message, and
            // VerificareDevice's update changes nothing and lists no zone.
            Assert.NotEqual("OK", service.Ping("device-1", "ana").raspuns);
            Assert.Empty(service.VerificareDevice("device-1", "phone").lista);
            var registered = service.RegisterTerminal("device-1", "2", "detalii");
            Assert.Equal(new[] { "device-1", "Nord" }, new[] { registered.id, registered.nume });
            var zone = service.VerificareDevice("device-1", "phone").lista.Single();
            Assert.Equal(new[] { "2", "Nord" }, new[] { zone.id, zone.nume });
            // The second VerificareDevice call is the first to find the row, so its description
            // "phone" is the one stored.
            Assert.Equal("phone", service.ExecuteSQLDS("SELECT descriere FROM terminale WHERE androidID = 'device-1'").Single().Single());
            Assert.Equal("OK", service.Ping("device-1", "ana").raspuns);
            // Zone 99 has no row, so the server's name lookup throws before any insert and the
            // proxy raises SoapException.
            Assert.Throws<SoapException>(() => service.RegisterTerminal("device-2", "99", ""));
        }

        [Fact]
        public void Categories()
        {
            Assert.Equal(new[] { "Groapa in asfalt", "Iluminat public", "Gunoi" }, Service().GetCategorii("device-1").lista.Select(c => c.nume));
        }

        [Fact]
        public void CreateAndFinalizeEvent()
        {
            var service = Service();
            var created = service.CreateEvent("device-1", "3", 44.4, true, 26.1, true, "gunoi pe strada");
            Assert.Equal("Gunoi", created.nume);
            var finalized = service.FinalizeEvent("device-1", created.id, 2, true);
            Assert.Equal(new[] { created.id, "Gunoi" }, new[] { finalized.id, finalized.nume });
            // ExecuteSQLDS returns every column as invariant-culture text, so stare 2 and latitude
            // 44.4 come back as "2" and "44.4".
            Assert.Equal(new[] { "2", "gunoi pe strada", "44.4" }, service.ExecuteSQLDS("SELECT stare, descriere, latitudine FROM evenimente WHERE id = " + created.id).Single());
            Assert.Throws<SoapException>(() => service.CreateEvent("device-1", "99", 0, false, 0, false, ""));
            // Event 999 matches no row, so the update reports zero changes and the server faults.
            Assert.Throws<SoapException>(() => service.FinalizeEvent("device-1", "999", 1, true));
        }

        [Fact]
        public void PicturesUploadFetchAndScale()
        {
            var service = Service();
            var stream = new MemoryStream();
            new Bitmap(40, 20).Save(stream, ImageFormat.Png);
            string id = service.UploadPicture("a.png", stream.ToArray(), "device-1", 44.4, true, 26.1, true, "1");
            Assert.Equal(stream.ToArray(), service.GetPoza("device-1", id));
            // To fit 10×10, the scales are 10/40 = 0.25 and 10/20 = 0.5; the smaller one gives a
            // 10×5 image.
            using (var fit = System.Drawing.Image.FromStream(new MemoryStream(service.getPoza(id, 10, true, 10, true, false, true).Data)))
                Assert.Equal(new Size(10, 5), fit.Size);
            // To fill, the larger scale 0.5 draws a 20×10 image centred on a 10×10 canvas, which
            // crops it to 10×10.
            using (var fill = System.Drawing.Image.FromStream(new MemoryStream(service.getPoza(id, 10, true, 10, true, true, true).Data)))
                Assert.Equal(new Size(10, 10), fill.Size);
            Assert.Throws<SoapException>(() => service.GetPoza("device-1", "999"));
        }

        [Fact]
        public void UploadAndDeleteFile()
        {
            var service = Service();
            Assert.Equal("OK", service.UploadFile("f.txt", new byte[] { 1, 2 }, false, true));
            Assert.Equal("OK", service.DeleteFile("f.txt", false, true));
            // The row is already gone, so the second delete gets the not-found message instead of
            // OK.
            Assert.NotEqual("OK", service.DeleteFile("f.txt", false, true));
        }

        [Fact]
        public void Translations()
        {
            var service = Service();
            Assert.Contains(service.GetTraduceri("device-1").traduceri, t => t.textOriginal == "poza" && t.textTradus == "Picture");
            service.TrimiteTraduceriLipsa("device-1", new[] { "nou", "alt text", "nou" });
            // "nou" was sent twice but is expected once, matching the server's INSERT OR IGNORE;
            // ORDER BY makes the comparison independent of insert order.
            Assert.Equal(new[] { "alt text", "nou" }, service.ExecuteSQLDS("SELECT text FROM traduceri_lipsa ORDER BY text").Select(row => row.Single()));
        }

        [Fact]
        public void ExecuteSQLGivesOKOrTheError()
        {
            Assert.Equal("OK", Service().ExecuteSQL("UPDATE zone SET nume = nume"));
            // ExecuteSQL returns a failing statement's SQLite error message as its result instead
            // of a fault.
            Assert.Contains("syntax error", Service().ExecuteSQL("SELEKT 1"));
        }

        [Fact]
        public void AsyncFormRaisesCompleted()
        {
            var service = Service();
            var done = new ManualResetEvent(false);
            GetCategoriiCompletedEventArgs completed = null;
            service.GetCategoriiCompleted += (sender, e) => { completed = e; done.Set(); };
            service.GetCategoriiAsync("device-1");
            // The event is only set once the handler runs, and waiting at most ten seconds makes a
            // missing callback fail the test instead of hanging it.
            Assert.True(done.WaitOne(10000));
            Assert.Equal(3, completed.Result.lista.Length);
        }
    }
}
