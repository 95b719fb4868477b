// Stands in for the app's back-end server: a small working SOAP 1.1 server for the operations of
// caltarex.TellaRioService, on HttpListener, with its data in SQLite (schema.sql).
// Start: mono TellaRioServer.exe [url] [database file]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Xml.Linq;
using Mono.Data.Sqlite;

namespace TellaRioServer
{
    public class Program
    {
        const string DefaultUrl = "http://localhost:8877/SolnoViaWS/caltarex.TellaRioService.svc";
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", tns = "http://tempuri.org/";
        static readonly XNamespace dc = "http://schemas.datacontract.org/2004/07/caltarex", arrays = "http://schemas.microsoft.com/2003/10/Serialization/Arrays";
        SqliteConnection db;
        XElement request;

        static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : DefaultUrl;
            Start(url, args.Length > 1 ? args[1] : "tellario.db");
            Console.WriteLine("TellaRioServer listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Opens the database, makes its tables and serves SOAP requests at url on a background thread.</summary>
        public static void Start(string url, string database)
        {
            var server = new Program { db = new SqliteConnection("Data Source=" + database) };
            server.db.Open();
            server.Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            var listener = new HttpListener();
            listener.Prefixes.Add(url.Substring(0, url.LastIndexOf('/') + 1));
            listener.Start();
            new Thread(() => { while (true) server.Serve(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        void Serve(HttpListenerContext context)
        {
            XElement body;
            try
            {
                string action = context.Request.Headers["SOAPAction"].Trim('"');
                string operation = action.Substring(action.LastIndexOf('/') + 1);
                request = XElement.Load(context.Request.InputStream).Element(soap + "Body").Elements().First();
                body = new XElement(tns + (operation + "Response"), Answer(operation));
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                body = new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message), new XElement("detail"));
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", body)).Save(context.Response.OutputStream);
            context.Response.Close();
        }

        /// <summary>Does the operation's work; returns the content of its Response element.</summary>
        XElement Answer(string operation)
        {
            var result = new XElement(tns + (operation + "Result"));
            switch (operation)
            {
                case "Ping":
                    bool registered = Scalar("SELECT 1 FROM terminale WHERE androidID = @p0", Text("androidID")) != null;
                    result.Add(new XElement(dc + "raspuns", registered ? "OK" : "Terminalul " + Text("androidID") + " nu este inregistrat"));
                    break;
                case "VerificareDevice":
                    Execute("UPDATE terminale SET descriere = @p0 WHERE androidID = @p1", Text("androidDescription"), Text("androidID"));
                    result.Add(Lista("SELECT z.id, z.nume FROM terminale t JOIN zone z ON z.id = t.idZona WHERE t.androidID = @p0", Text("androidID")));
                    break;
                case "RegisterTerminal":
                    string zona = Name("zone", Text("idZona"));
                    Execute("INSERT OR REPLACE INTO terminale (androidID, idZona, detalii) VALUES (@p0, @p1, @p2)", Text("androidID"), Text("idZona"), Text("detalii"));
                    result.Add(IdsNume(Text("androidID"), zona));
                    break;
                case "GetCategorii":
                    result.Add(Lista("SELECT id, nume FROM categorii ORDER BY id"));
                    break;
                case "CreateEvent":
                    string categorie = Name("categorii", Text("idCategorie"));
                    Execute("INSERT INTO evenimente (androidID, idCategorie, latitudine, longitudine, descriere) VALUES (@p0, @p1, @p2, @p3, @p4)", Text("androidID"), Text("idCategorie"), Number("latitudine"), Number("longitudine"), Text("descriere"));
                    result.Add(IdsNume(Scalar("SELECT last_insert_rowid()"), categorie));
                    break;
                case "FinalizeEvent":
                    if (Execute("UPDATE evenimente SET stare = @p0 WHERE id = @p1", Number("action"), Text("idEveniment")) == 0)
                        throw new Exception("Evenimentul " + Text("idEveniment") + " nu exista");
                    result.Add(IdsNume(Text("idEveniment"), Scalar("SELECT c.nume FROM evenimente e JOIN categorii c ON c.id = e.idCategorie WHERE e.id = @p0", Text("idEveniment"))));
                    break;
                case "UploadPicture":
                    Execute("INSERT INTO poze (fileName, continut, androidID, latitudine, longitudine, idEveniment) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", Text("fileName"), Bytes("buff"), Text("androidID"), Number("latitudine"), Number("longitudine"), Text("idEveniment"));
                    result.Add(Scalar("SELECT last_insert_rowid()"));
                    break;
                case "GetPoza":
                    result.Add(Convert.ToBase64String(Picture()));
                    break;
                case "getPoza":
                    result.Add(new XElement(dc + "Data", Convert.ToBase64String(Scale(Picture(), (int)request.Element(tns + "Width"), (int)request.Element(tns + "Height"), (bool)request.Element(tns + "needToFill")))));
                    break;
                case "UploadFile":
                    Execute("INSERT OR REPLACE INTO fisiere (nume, isPicture, continut) VALUES (@p0, @p1, @p2)", Text("fileName"), Text("isPicture"), Bytes("buff"));
                    result.Add("OK");
                    break;
                case "DeleteFile":
                    bool deleted = Execute("DELETE FROM fisiere WHERE nume = @p0 AND isPicture = @p1", Text("fileName"), Text("isPicture")) > 0;
                    result.Add(deleted ? "OK" : "Fisierul " + Text("fileName") + " nu exista");
                    break;
                case "GetTraduceri":
                    result.Add(new XElement(dc + "traduceri", Rows("SELECT textOriginal, textTradus FROM traduceri").Select(row => new XElement(dc + "obiectTraducere", new XElement(dc + "textOriginal", row[0]), new XElement(dc + "textTradus", row[1])))));
                    break;
                case "TrimiteTraduceriLipsa":
                    foreach (string text in request.Element(tns + "lipsa").Elements())
                        Execute("INSERT OR IGNORE INTO traduceri_lipsa (text, androidID) VALUES (@p0, @p1)", text, Text("androidID"));
                    return null;
                case "ExecuteSQL":
                    try
                    {
                        Execute(Text("sqlCmd"));
                        result.Add("OK");
                    }
                    catch (Exception e)
                    {
                        result.Add(e.Message);
                    }
                    break;
                case "ExecuteSQLDS":
                    result.Add(Rows(Text("sqlCmd")).Select(row => new XElement(arrays + "ArrayOfstring", row.Select(value => new XElement(arrays + "string", value)))));
                    break;
                default:
                    throw new Exception("Unknown operation " + operation);
            }
            return result;
        }

        string Text(string name)
        {
            return (string)request.Element(tns + name);
        }

        object Number(string name)
        {
            return (double?)request.Element(tns + name);
        }

        byte[] Bytes(string name)
        {
            return Convert.FromBase64String(Text(name));
        }

        string Name(string table, string id)
        {
            return (string)Scalar("SELECT nume FROM " + table + " WHERE id = @p0", id) ?? throw new Exception("Nu exista " + table + " cu id " + id);
        }

        byte[] Picture()
        {
            return (byte[])Scalar("SELECT continut FROM poze WHERE id = @p0", Text("idPoza")) ?? throw new Exception("Poza " + Text("idPoza") + " nu exista");
        }

        static XElement[] IdsNume(object id, object nume)
        {
            return new[] { new XElement(dc + "id", id), new XElement(dc + "nume", nume) };
        }

        XElement Lista(string sql, params object[] values)
        {
            return new XElement(dc + "lista", Rows(sql, values).Select(row => new XElement(dc + "obiectesIdsNume", IdsNume(row[0], row[1]))));
        }

        SqliteCommand Command(string sql, object[] values)
        {
            var command = new SqliteCommand(sql, db);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        int Execute(string sql, params object[] values)
        {
            return Command(sql, values).ExecuteNonQuery();
        }

        object Scalar(string sql, params object[] values)
        {
            object value = Command(sql, values).ExecuteScalar();
            return value is DBNull ? null : value;
        }

        List<string[]> Rows(string sql, params object[] values)
        {
            var rows = new List<string[]>();
            using (var reader = Command(sql, values).ExecuteReader())
                while (reader.Read())
                    rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture)).ToArray());
            return rows;
        }

        /// <summary>Scales the picture to fit width × height, or to cover it and crops it to exactly that; PNG bytes.</summary>
        static byte[] Scale(byte[] picture, int width, int height, bool fill)
        {
            using (var source = Image.FromStream(new MemoryStream(picture)))
            {
                float sx = (float)width / source.Width, sy = (float)height / source.Height, scale = fill ? Math.Max(sx, sy) : Math.Min(sx, sy);
                int w = (int)Math.Round(source.Width * scale), h = (int)Math.Round(source.Height * scale);
                using (var result = fill ? new Bitmap(width, height) : new Bitmap(w, h))
                using (var graphics = Graphics.FromImage(result))
                {
                    graphics.DrawImage(source, (result.Width - w) / 2, (result.Height - h) / 2, w, h);
                    var stream = new MemoryStream();
                    result.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }
}
