// Stand-in for the store's web API (config `web_url_api`), which isn't reachable here: a small HTTP
// server on 127.0.0.1 serving the routes LanviRix calls, keeping what it is sent and answering from it.
//   GET  api/soft/appointments/?type=online  the online bookings not yet marked synced (List<AppointmentSync>)
//   GET  api/soft/appointments/              every booking it holds
//   POST api/soft/appointments/              puts in one online booking, as the site would create it
//                                            (an AppointmentSync object; the stand-in gives the Ids)
//   POST api/soft/UpdateSyncAppoint/         a List<int> of booking ids the program saved: no longer returned
//   POST api/soft/syncappointment/, delete/, customer/, employee/, employeetime/, category/, service/
//                                            a JSON array, kept per route (the last one sent)
//   GET  on any of these routes              what it holds for that route
// Usage: mono StoreApiStandIn.exe [port] [state.json]   (port 5080; the state file, if given, is read at
// start and rewritten after every change)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StoreApiStandIn
{
    // The shapes of LanviRix's Models/Entity/Sync/AppointmentSync.cs and AppointmentDetailSync.cs.
    public class AppointmentSync
    {
        public int Id { get; set; }
        public int? EmployeeID { get; set; }
        public string Initials { get; set; }
        public int? CustomerID { get; set; }
        public string FullName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Cell { get; set; }
        public string Email { get; set; }
        public string RecurrenceType { get; set; }
        public string Location { get; set; }
        public bool OnlineCustomer { get; set; }
        public bool NewCustomer { get; set; }
        public bool NoShow { get; set; }
        public bool Confirm { get; set; }
        public bool CheckIn { get; set; }
        public bool Working { get; set; }
        public bool Complete { get; set; }
        public string TimeType { get; set; }
        public int Label { get; set; }
        public int Status { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public DateTime CreatedDate { get; set; }
        public List<AppointmentDetailSync> AppointmentDetails { get; set; } = new List<AppointmentDetailSync>();
    }

    public class AppointmentDetailSync
    {
        public int Id { get; set; }
        public int? AppointID { get; set; }
        public int? EmployeeID { get; set; }
        public string Type { get; set; }
        public string PID { get; set; }
        public string Name { get; set; }
        public bool Request { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int Qualtity { get; set; }
    }

    public class State
    {
        public List<AppointmentSync> Appointments { get; set; } = new List<AppointmentSync>();
        public List<int> Synced { get; set; } = new List<int>();
        public Dictionary<string, JToken> Routes { get; set; } = new Dictionary<string, JToken>(StringComparer.OrdinalIgnoreCase);
    }

    public static class Program
    {
        static readonly string[] DataRoutes = { "syncappointment", "delete", "customer", "employee", "employeetime", "category", "service" };
        static State state = new State();
        static string stateFile;
        // Dates stay the text they were sent as.
        static readonly JsonSerializerSettings asSent = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            stateFile = args.Length > 1 ? Path.GetFullPath(args[1]) : null;
            if (stateFile != null && File.Exists(stateFile))
            {
                state = JsonConvert.DeserializeObject<State>(File.ReadAllText(stateFile), asSent);
                state.Routes = new Dictionary<string, JToken>(state.Routes, StringComparer.OrdinalIgnoreCase);
            }

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"Store web API stand-in on http://127.0.0.1:{port}/" + (stateFile != null ? $" (state in {stateFile})" : ""));
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    lock (state) Handle(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    try { Reply(context, ex is JsonException ? 400 : 500, new JObject { ["Message"] = ex.Message }); } catch { }
                }
            }
        }

        static void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.Trim('/');
            var route = path.StartsWith("api/soft/", StringComparison.OrdinalIgnoreCase) ? path.Substring("api/soft/".Length) : null;
            var isPost = request.HttpMethod == "POST";
            if (!isPost && request.HttpMethod != "GET" || route == null)
            {
                Reply(context, 404, new JObject { ["Message"] = $"No route for {request.HttpMethod} /{path}" });
                return;
            }
            string body = null;
            if (isPost)
                using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                    body = reader.ReadToEnd();
            Console.WriteLine($"{request.HttpMethod} {request.Url.PathAndQuery} {body?.Length ?? 0} bytes");

            if (route.Equals("appointments", StringComparison.OrdinalIgnoreCase))
            {
                if (isPost)
                {
                    var booking = JsonConvert.DeserializeObject<AppointmentSync>(body);
                    if (booking == null)
                    {
                        Reply(context, 400, new JObject { ["Message"] = "A booking (AppointmentSync object) is required" });
                        return;
                    }
                    if (booking.Id <= 0 || state.Appointments.Any(a => a.Id == booking.Id))
                        booking.Id = state.Appointments.Select(a => a.Id).DefaultIfEmpty(0).Max() + 1;
                    if (booking.CreatedDate == default(DateTime))
                        booking.CreatedDate = DateTime.Now;
                    booking.AppointmentDetails = booking.AppointmentDetails ?? new List<AppointmentDetailSync>();
                    var nextDetailId = state.Appointments.SelectMany(a => a.AppointmentDetails).Select(d => d.Id).DefaultIfEmpty(0).Max();
                    foreach (var detail in booking.AppointmentDetails)
                    {
                        if (detail.Id <= 0)
                            detail.Id = ++nextDetailId;
                        detail.AppointID = booking.Id;
                    }
                    state.Appointments.Add(booking);
                    Save();
                    Reply(context, 201, booking);
                }
                else if (string.Equals(request.QueryString["type"], "online", StringComparison.OrdinalIgnoreCase))
                    Reply(context, 200, state.Appointments.Where(a => !state.Synced.Contains(a.Id)).ToList());
                else
                    Reply(context, 200, state.Appointments);
            }
            else if (route.Equals("UpdateSyncAppoint", StringComparison.OrdinalIgnoreCase))
            {
                if (isPost)
                {
                    var ids = JsonConvert.DeserializeObject<List<int>>(body) ?? new List<int>();
                    state.Synced.AddRange(ids.Where(id => !state.Synced.Contains(id)).Distinct());
                    Save();
                }
                Reply(context, 200, state.Synced);
            }
            else if (DataRoutes.Contains(route, StringComparer.OrdinalIgnoreCase))
            {
                if (isPost)
                {
                    var sent = JsonConvert.DeserializeObject<JToken>(body, asSent);
                    if (sent.Type != JTokenType.Array)
                    {
                        Reply(context, 400, new JObject { ["Message"] = "A JSON array is required" });
                        return;
                    }
                    state.Routes[route] = sent;
                    Save();
                }
                Reply(context, 200, state.Routes.TryGetValue(route, out var held) ? held : new JArray());
            }
            else
                Reply(context, 404, new JObject { ["Message"] = $"No route for {request.HttpMethod} /{path}" });
        }

        static void Save()
        {
            if (stateFile != null)
                File.WriteAllText(stateFile, JsonConvert.SerializeObject(state, Formatting.Indented));
        }

        static void Reply(HttpListenerContext context, int status, object value)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }
    }
}
