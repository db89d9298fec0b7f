// Stand-in for the remote side of 002_EVROVEL: the product's own backend and its sign-in (KgAppApi's calls), and the sxtHttp OpenAPI, tax-monitoring site, heartbeat and public-IP lookup it also serves; it keeps in memory what clients send.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    /// <summary>
    /// Marks a handler of the stand-in with the path it answers, below the root (e.g. "kgapp/userLogin").
    /// A handler is a method of <see cref="StandInServer"/> that takes a <see cref="Request"/> and returns
    /// the answer: a string is sent as text, anything else as JSON.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AnswersAttribute : Attribute
    {
        public AnswersAttribute(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    /// <summary>
    /// A request as a handler sees it.
    /// </summary>
    public class Request
    {
        public string Body { get; set; }

        /// <summary>
        /// The caller's address.
        /// </summary>
        public string RemoteAddress { get; set; }

        /// <summary>
        /// The access token the client sends (its ACCESS_TOKEN header); null without one.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// The parameters of the address's query string.
        /// </summary>
        public NameValueCollection Query { get; set; }

        /// <summary>
        /// The body as JSON (KgAppApi's calls).
        /// </summary>
        public JObject Json
        {
            get { return JObject.Parse(Body); }
        }

        /// <summary>
        /// The body as a form.
        /// </summary>
        public NameValueCollection Form
        {
            get { return Parse(Body); }
        }

        /// <summary>
        /// Parses "a=1&b=2" (after an optional "?"). Not System.Web's HttpUtility: under Mono its decoding
        /// loads the web configuration in place of the process's own settings, which the client in a test
        /// process still reads.
        /// </summary>
        public static NameValueCollection Parse(string text)
        {
            NameValueCollection values = new NameValueCollection();
            foreach (string pair in text.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                values.Add(WebUtility.UrlDecode(parts[0]), parts.Length > 1 ? WebUtility.UrlDecode(parts[1]) : "");
            }
            return values;
        }
    }

    /// <summary>
    /// The stand-in: listens on 127.0.0.1 at its port and answers each request, one at a time, with the
    /// handler of its path. Handlers live in the partial files of this class, one file per part of the remote side.
    /// </summary>
    public partial class StandInServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, MethodInfo> handlers;
        private readonly SqliteConnection seed;

        public StandInServer(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            handlers = typeof(StandInServer).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(m => m.IsDefined(typeof(AnswersAttribute)))
                .ToDictionary(m => m.GetCustomAttribute<AnswersAttribute>().Path);
            seed = LoadSeed();
        }

        /// <summary>
        /// The root address, ending in "/".
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Starts the stand-in at the port given as the first argument and serves until the process ends.
        /// </summary>
        private static void Main(string[] args)
        {
            StandInServer server = new StandInServer(int.Parse(args[0]));
            server.Start();
            Console.WriteLine("Listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts listening and answering on a thread of its own.
        /// </summary>
        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    // Stopped.
                    return;
                }
                Answer(context);
            }
        }

        private void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath.Trim('/');
            object answer;
            MethodInfo handler;
            if (!handlers.TryGetValue(path, out handler))
            {
                context.Response.StatusCode = 404;
                answer = "No handler for " + path;
            }
            else
            {
                Request request = new Request { RemoteAddress = context.Request.RemoteEndPoint.Address.ToString(), Token = context.Request.Headers["ACCESS_TOKEN"] };
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    request.Body = reader.ReadToEnd();
                }
                request.Query = Request.Parse(context.Request.Url.Query);
                try
                {
                    answer = handler.Invoke(this, new object[] { request });
                }
                catch (TargetInvocationException e)
                {
                    context.Response.StatusCode = 500;
                    answer = e.InnerException.ToString();
                    Console.WriteLine(answer);
                }
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer as string ?? JsonConvert.SerializeObject(answer));
            context.Response.ContentType = (answer is string ? "text/plain" : "application/json") + "; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>
        /// A KgAppApi answer of success (ReturnType: rettypesuccess, retp, Message).
        /// </summary>
        internal static object Ok(object retp, string message = null)
        {
            return new { rettypesuccess = true, retp, Message = message };
        }

        /// <summary>
        /// A KgAppApi answer of refusal with its message.
        /// </summary>
        internal static object Refuse(string message)
        {
            return new { rettypesuccess = false, retp = (object)null, Message = message };
        }

        /// <summary>
        /// The licence server: no user is activated.
        /// </summary>
        [Answers("kgapp/webActivited")]
        private object webActivited(Request request)
        {
            return Refuse("软件未激活");
        }

        /// <summary>
        /// Page power: nothing has been bought.
        /// </summary>
        [Answers("kgapp/GetPowerInPage")]
        private object GetPowerInPage(Request request)
        {
            return Refuse("您没有该页面的权限!");
        }

        /// <summary>
        /// The rows of a query on the client's schema and seed (002_EVROVEL/data, copied to data/ beside the
        /// program), with its @names bound to the parameters (name → value); each row maps column to value.
        /// </summary>
        internal List<Dictionary<string, object>> Query(string sql, IDictionary<string, object> parameters)
        {
            using (SqliteCommand command = new SqliteCommand(sql, seed))
            {
                foreach (KeyValuePair<string, object> parameter in parameters)
                {
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
                    while (reader.Read())
                    {
                        rows.Add(Enumerable.Range(0, reader.FieldCount).ToDictionary(reader.GetName, reader.GetValue));
                    }
                    return rows;
                }
            }
        }

        /// <summary>
        /// An in-memory database made as the client makes its own: data/schema.sql, then the other
        /// data/*.sql files in name order.
        /// </summary>
        private static SqliteConnection LoadSeed()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=:memory:;Version=3;");
            connection.Open();
            IEnumerable<string> scripts = Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"), "*.sql")
                .OrderBy(f => Path.GetFileName(f) != "schema.sql")
                .ThenBy(f => Path.GetFileName(f), StringComparer.Ordinal);
            foreach (string script in scripts)
            {
                using (SqliteCommand command = new SqliteCommand(File.ReadAllText(script), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
            return connection;
        }
    }
}
