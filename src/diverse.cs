/*
 * Holds process-wide static state shared by the app's screens and the location service, including
 * the location manager, the latest fix, a watchdog timer, the main process id, intents and
 * list-selection data. It also saves and loads a table of text pairs as an XML file and looks
 * strings up in it. traducere returns the paired text on an exact match; otherwise it records the
 * input in traduceri_lipsa and returns it unchanged.
 */
using System;
using Android.Content;
using Android.Locations;
using Android.Graphics;
using Android.Widget;
using System.Collections.Generic;
using System.Timers;
using System.Threading;

namespace SolnoVia
{
    class diverse
    {
        public static LocationManager _locationManager;

        public static string urlServer = "http://203.0.113.10:99/ws/caltarex.svc";
        public static string titlu = "SolnoVia";
        public static bool usePublicDirectory = true;
        /// <summary>
        /// gpsService.OnLocationChanged writes this on each GPS update, so it stays null until the
        /// first fix arrives.
        /// </summary>
        public static Location _currentLocation = null;
        /// <summary>
        /// gpsService disposes this in both OnTaskRemoved and OnDestroy when it is non-null.
        /// </summary>
        public static System.Timers.Timer _wdTimer = null;
        /// <summary>
        /// gpsService.OnTaskRemoved kills the process with this id. The value starts at -1.
        /// </summary>
        public static int mainPID = -1;

        public static Intent _gpsServiceIntent = null;
        /// <summary>
        /// gpsService uses this as the target of its foreground notification's PendingIntent.
        /// </summary>
        public static Intent _mainIntent = null;

        public static string htmlMessage = "";
        public static string htmlTitle = "";
        public static Bitmap imagineLocala = null;

        public delegate void returnFromList(long idSelectat);

        public class clistaAfisata
        {
            public returnFromList apelSelectareLista;
            public string titlu = "";
            public long idListaSelectat = -1;
            public string textListaSelectat = "";
            public List<string> valori = new List<string>();
        }
        public static clistaAfisata listaAfisata = new clistaAfisata();

        //traduceri
        public static caltarex.obiecteTraduceri traduceri = null;
        /// <summary>
        /// This list grows on every lookup miss, and repeated misses add duplicates. No code
        /// removes entries.
        /// </summary>
        public static List<string> traduceri_lipsa = new List<string>();

        /// <summary>
        /// Returns "OK" on success or the exception message on failure, so callers check the string
        /// instead of catching.
        /// </summary>
        public static string SalvareTraduceri()
        {
            try
            {          
                soltetia.utils.WriteToXmlFile("tellario_traduceri.xml", traduceri, usePublicDirectory);
                return "OK";
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }
        /// <summary>
        /// Has three outcomes: "" when the file is absent (traduceri is left untouched), "OK" after
        /// a successful read, or the exception message when the read fails.
        /// </summary>
        public static string IncarcaTraduceriLocal()
        {
            string raspuns = "";

            if (soltetia.utils.ExistsFile("tellario_traduceri.xml", usePublicDirectory))
            {
                try
                {
                    traduceri = soltetia.utils.ReadFromXmlFile<caltarex.obiecteTraduceri>("tellario_traduceri.xml", usePublicDirectory);
                    raspuns = "OK";
                }
                catch (Exception e)
                {
                    raspuns = e.Message;
                }
            }
            else
            {
                return "";
            }

            return raspuns;
        }
        /// <summary>
        /// Does a linear scan where the first entry whose textOriginal equals the input wins, using
        /// ordinal, case-sensitive comparison. For example, if no entry equals "Save", it returns
        /// "Save" and appends "Save" to traduceri_lipsa.
        /// </summary>
        public static string traducere(string textDeTradus)
        {
            if (traduceri == null)
            {
                traduceri_lipsa.Add(textDeTradus);
                return textDeTradus;
            }
            if (traduceri.traduceri == null)
            {
                traduceri_lipsa.Add(textDeTradus);
                return textDeTradus;
            }
            if (traduceri.traduceri.Length == 0)
            {
                traduceri_lipsa.Add(textDeTradus);
                return textDeTradus;
            }
            for (int i=0; i<traduceri.traduceri.Length; i++)
            {
                if (traduceri.traduceri[i].textOriginal == textDeTradus)
                {
                    return traduceri.traduceri[i].textTradus;
                }
            }

            traduceri_lipsa.Add(textDeTradus);
            return textDeTradus;
        }

        /// <summary>
        /// Returns true only when the table, its array and at least one entry exist, which are the
        /// same checks traducere makes before it scans.
        /// </summary>
        public static bool existaTraduceri()
        {
            if (traduceri == null)
            {
                return false;
            }
            if (traduceri.traduceri == null)
            {
                return false;
            }
            if (traduceri.traduceri.Length == 0)
            {
                return false;
            }

            return true;
        }
    }
}
