// Stand-in for the bank-side server that the client's service commands reach (the bank's service
// server at SvcCmsServerIp:SvcCmsServerPort, and the bank behind it), which cannot be had here.
// A console program on loopback only: it answers the service pool's POSTs (wire format at the top
// of FAF/Service/ServicePool/ServicePool.cs) from its own data in PostgreSQL (schema "bank",
// stubs/BankServer/seed.sql), and serves the bank-code map at GET /app/sys/cmsBankCode.xml.
//
//   mono stubs/BankServer/bin/Debug/BankServer.exe [--port 7901] [--db "<npgsql connection string>"]
using System;
using System.Net;
using System.Threading;

namespace DRADEREX.BankServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 7901;
            string db = "Host=127.0.0.1;Port=55432;Database=draderex;Username=draderex;Password=draderex";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length && int.TryParse(args[i + 1], out port)) i++;
                else if (args[i] == "--db" && i + 1 < args.Length) db = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: BankServer.exe [--port N] [--db \"<npgsql connection string>\"]");
                    return 2;
                }
            }

            BankService bank = new BankService(db);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("BankServer listening on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(bank, ctx));
            }
        }

        private static void Serve(BankService bank, HttpListenerContext ctx)
        {
            try
            {
                byte[] body;
                string path = ctx.Request.Url.AbsolutePath;
                if (ctx.Request.HttpMethod == "GET" && path == "/app/sys/cmsBankCode.xml")
                {
                    body = bank.BankCodeMap();
                    Console.WriteLine("GET " + path);
                }
                else if (ctx.Request.HttpMethod == "POST" && path == "/")
                {
                    BankRequest req = null;
                    BankReply reply;
                    try
                    {
                        req = BankRequest.Parse(ctx.Request.InputStream);
                        reply = bank.Handle(req);
                    }
                    catch (Exception e) when (req == null)
                    {
                        reply = BankReply.Error("904", "요청 형식이 올바르지 않습니다: " + e.Message);
                    }
                    Console.WriteLine("{0} {1} {2} -> {3} {4}", req == null ? "?" : req.CommType,
                        req == null ? "" : req.Header("$general_cmd") + req.MainField("trxCd") + (req.Block == null ? "" : req.Block.Name),
                        req == null ? "" : req.KeyId, reply.Code, reply.Message);
                    body = reply.ToXml();
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                    body = new byte[0];
                }
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                ctx.Response.StatusCode = 500;
            }
            finally
            {
                ctx.Response.Close();
            }
        }
    }
}
