// Stand-in of the servers this machine can't reach: the store's std_web server, its yyad admin
// server and NHN Cloud's KakaoTalk business messaging API. One HttpListener on 127.0.0.1, data in
// memory, seeded from seed.json beside the program. Run: mono StandInServer.exe PORT
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandInServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            Start(port);
            Console.WriteLine("Stand-in server listening on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts serving on the port in the background, seeded from seed.json beside this program.
        /// </summary>
        public static void Start(int port)
        {
            JObject seed = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")));
            var server = new Server(seed);
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            new Thread(() =>
            {
                while (true)
                    server.Handle(listener.GetContext());
            }) { IsBackground = true }.Start();
        }
    }

    /// <summary>
    /// Routes each request by the first part of its path: std_web, yyad, or the messaging API.
    /// </summary>
    public class Server
    {
        private readonly StdWeb m_StdWeb;
        private readonly Toast m_Toast;

        public Server(JObject seed)
        {
            m_StdWeb = new StdWeb(seed);
            m_Toast = new Toast((JObject)seed["toast"]);
        }

        public void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            int status = 200;
            JToken reply;
            try
            {
                string text = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                JObject body = text.Length > 0 ? JsonConvert.DeserializeObject<JObject>(text, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }) : new JObject();
                string[] path = request.Url.AbsolutePath.Trim('/').Split('/');
                if (path[0] == "std_web")
                    reply = m_StdWeb.Handle(path[1] + "/" + path[2], body);
                else if (path[0] == "yyad")
                    reply = m_StdWeb.Yyad(request.Headers["ACCESS_YYAD_ACTION"], request.Headers["ACCESS_YYAD_METHOD"], body);
                else
                    reply = m_Toast.Handle(request.HttpMethod, path, request.QueryString, body);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                status = 500;
                reply = null;
            }
            byte[] data = Encoding.UTF8.GetBytes(reply == null ? "" : reply.ToString(Formatting.None));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json;charset=UTF-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
            context.Response.Close();
        }
    }
}
