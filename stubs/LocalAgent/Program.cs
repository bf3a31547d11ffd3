// Stand-in for the local agent that the client's SignalService reaches (a program the bank installs
// beside the client, serving the SignalR 2 hub "SignalHub"), which cannot be had here. A console
// program on loopback only. No SignalR server package restores here, so it speaks the SignalR 2
// wire protocol itself, for the client Microsoft.AspNet.SignalR.Client 2.4.2 (HubConnection):
//   GET  /signalr/negotiate   the connection's token; TryWebSockets false
//   GET  /signalr/connect     longPolling only: the init message {"C","S":1,"M":[]}. Any other
//                             transport is refused (400), and the client falls back to long polling
//   GET  /signalr/start       {"Response":"started"}
//   POST /signalr/send        form field data = a hub call {"H","M","A","I"}; the response body is
//                             its result {"I","R"} or error {"I","E"}, which the client reads
//   GET  /signalr/poll, /reconnect   held until the connection is aborted or PollHold passes;
//                             there is never a message to push. A token that the agent does not
//                             hold (issued before a restart) is taken as a connection of its own
//   POST /signalr/abort       ends the connection; GET /signalr/ping {"Response":"pong"}
// The hub's methods are in SignalHub.cs.
//
//   mono stubs/LocalAgent/bin/Debug/LocalAgent.exe [--port 7005] [--npki <NPKI folder>]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using FAF.Common.Utility;
using Newtonsoft.Json.Linq;

namespace DRADEREX.LocalAgent
{
    public static class Program
    {
        private const int PollHold = 10000;

        // Connections by token; set when the connection is aborted. An aborted one stays, so a later
        // poll with its token still ends.
        private static readonly Dictionary<string, ManualResetEvent> _connections = new Dictionary<string, ManualResetEvent>();

        private static SignalHub _hub;

        public static int Main(string[] args)
        {
            int port = 7005;
            // Where the agent finds the certificates: the user's NPKI folder unless given.
            string npki = Path.Combine(SystemHelper.GetKnownFolderPath(SystemHelper.KnownFolderId.LocalAppDataLow), "NPKI");
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length && int.TryParse(args[i + 1], out port)) i++;
                else if (args[i] == "--npki" && i + 1 < args.Length) npki = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: LocalAgent.exe [--port N] [--npki <NPKI folder>]");
                    return 2;
                }
            }

            _hub = new SignalHub(npki);
            HttpListener listener = new HttpListener();
            // The client names it 127.0.0.1 (NetDivisionIP) or localhost (IsNetDivision False).
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            Console.WriteLine("LocalAgent listening on http://127.0.0.1:" + port + "/signalr (NPKI " + npki + ")");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        private static void Serve(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                string token = ctx.Request.QueryString["connectionToken"] ?? "";
                string transport = ctx.Request.QueryString["transport"];
                JToken reply;
                Console.WriteLine("{0} {1} {2}", ctx.Request.HttpMethod, path, transport);
                switch (path)
                {
                    case "/signalr/negotiate":
                        token = Guid.NewGuid().ToString();
                        lock (_connections) _connections[token] = new ManualResetEvent(false);
                        reply = new JObject
                        {
                            ["Url"] = "/signalr",
                            ["ConnectionToken"] = token,
                            ["ConnectionId"] = token,
                            ["KeepAliveTimeout"] = null,
                            ["DisconnectTimeout"] = 30.0,
                            ["ConnectionTimeout"] = 110.0,
                            ["TryWebSockets"] = false,
                            // The client checks that the server speaks the version it asked for.
                            ["ProtocolVersion"] = ctx.Request.QueryString["clientProtocol"] ?? "1.5",
                            ["TransportConnectTimeout"] = 5.0,
                            ["LongPollDelay"] = 0.0
                        };
                        break;
                    case "/signalr/connect":
                        if (transport != "longPolling")
                        {
                            Write(ctx, 400, "text/plain", "transport " + transport + " is not served; use longPolling");
                            return;
                        }
                        Console.WriteLine("  connected: LocalIP {0}, ClientIP {1}, NetDivision {2}",
                            ctx.Request.Headers["LocalIP"], ctx.Request.Headers["ClientIP"], ctx.Request.Headers["NetDivision"]);
                        reply = new JObject { ["C"] = "0", ["S"] = 1, ["M"] = new JArray() };
                        break;
                    case "/signalr/start":
                        reply = new JObject { ["Response"] = "started" };
                        break;
                    case "/signalr/ping":
                        reply = new JObject { ["Response"] = "pong" };
                        break;
                    case "/signalr/poll":
                    case "/signalr/reconnect":
                        ManualResetEvent aborted;
                        lock (_connections)
                            if (!_connections.TryGetValue(token, out aborted))
                                _connections[token] = aborted = new ManualResetEvent(false);
                        // An ended connection is told to disconnect (D).
                        if (aborted.WaitOne(PollHold))
                            reply = new JObject { ["C"] = "0", ["M"] = new JArray(), ["D"] = 1 };
                        else
                            reply = new JObject { ["C"] = "0", ["M"] = new JArray() };
                        break;
                    case "/signalr/abort":
                        lock (_connections)
                            if (_connections.TryGetValue(token, out aborted)) aborted.Set();
                        reply = null;
                        break;
                    case "/signalr/send":
                        string body;
                        using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                            body = r.ReadToEnd();
                        JObject call = JObject.Parse(HttpUtility.ParseQueryString(body)["data"]);
                        reply = _hub.Invoke(call);
                        string said = (reply["R"] ?? reply["E"] ?? "").ToString(Newtonsoft.Json.Formatting.None);
                        Console.WriteLine("  {0}.{1} -> {2}", call["H"], call["M"], said.Length > 100 ? said.Substring(0, 100) + "..." : said);
                        break;
                    default:
                        Write(ctx, 404, "text/plain", "");
                        return;
                }
                Write(ctx, 200, "application/json; charset=UTF-8", reply == null ? "" : reply.ToString(Newtonsoft.Json.Formatting.None));
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { Write(ctx, 500, "text/plain", e.Message); } catch (Exception) { }
            }
        }

        private static void Write(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }
    }
}
