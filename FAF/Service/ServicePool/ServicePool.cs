// Wire format between the service pool and the bank-side server: one HTTP exchange per command.
//
// Request: POST http://{ServerIp}:{ServerPort}/, Content-Type: text/xml; charset=utf-8, body:
//   <?xml version="1.0" encoding="utf-8"?>
//   <request keyid="KeyId" name="Name" commtype="GENERAL|JEONMUN|MENUMOVE|CODE|..." skid="SKID"
//            clsid="ClsId, empty when the pool does not use ClsIds" sruse="Y|N">
//     <header name="$general_cmd">영업일자취득</header>      one per sender field set with
//     <header name="@session_key">...</header>               sender[name] = value, in order set
//     <main><field name="기준일">20240102</field>...</main>  the MAIN fields
//     <sub name="KEY"><row><field name="...">...</field></row>...</sub>   one per SUB list
//     <body>...</body>   only with an XMLTemplate: the part between <!-- START_MAIN_BLOCK --> and
//                        <!-- END_MAIN_BLOCK --> (the whole template without them), each
//                        <!-- START_KEY_BLOCK -->...<!-- END_KEY_BLOCK --> in it repeated once per
//                        FID row of SUB["KEY"], every {name} replaced by the row's field, else the
//                        MAIN field, else "" (XML-escaped), the <?xml ...?> declaration removed.
//   </request>
//
// Reply: HTTP 200, an XML document (UTF-8 unless it declares another encoding):
//   <reply code="000" message="text" changesession="Y|N" sessionkey="key to be replaced">
//     <table name="TOLBA01">
//       <column name="date"/>...                     optional; gives an empty table its columns
//       <row><value name="date">20240102</value>...</row>...
//     </table>...
//   </reply>
//   code is a number: 900-999 are errors, anything lower succeeds (000 plain success, 801 login
//   accepted). The pool itself sets 990 when the server cannot be reached or does not answer
//   within ResponseTimeout, and 991 for an HTTP status other than 200 or a reply not in this form.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Threading;
using FAF.BLService.Interface;
using FAF.Common.Data;
using FAF.Services;
using FAF.Services.Interface;
using FAF.Services.Management.Interface;

namespace FAF.Service.ServicePool
{
    /// <summary>
    /// Sends service commands to the bank-side server (format above) and runs their BL services.
    /// </summary>
    public class ServicePool : IServiceManager
    {
        public string ServerIp { get; set; } = "127.0.0.1";
        public int ServerPort { get; set; } = 7901;
        /// <summary>Seconds to wait for a reply.</summary>
        public int ResponseTimeout { get; set; } = 300;
        /// <summary>Send the ClsId, and send commands with the same ClsId one after another.</summary>
        public bool UseClsId { get; set; } = true;
        /// <summary>Requests sent at the same time.</summary>
        public int ThreadCount { get; set; } = 5;
        /// <summary>Requests allowed to wait for a free thread; more fail at once.</summary>
        public int MaxQueueSize { get; set; } = 50000;
        /// <summary>Milliseconds before a request whose server could not be reached is tried once more.</summary>
        public int RequestInterval { get; set; } = 2000;
        /// <summary>Runs the BL services of commands that name one.</summary>
        public IBLService I_BLS { get; set; }

        private SemaphoreSlim _threads;
        private int _waiting;
        private readonly ConcurrentDictionary<string, object> _clsLocks = new ConcurrentDictionary<string, object>();

        /// <summary>
        /// Sends the command and fills its receiver, then runs its BL service if it names one.
        /// False when the command could not be carried out (see its ResultMessage).
        /// </summary>
        public virtual bool Request(IServiceCommand command)
        {
            ServiceCommand cmd = command as ServiceCommand;
            if (cmd == null) return false;
            cmd.Begin();

            if (cmd.CommandType != ServiceCommandType.BLSPROCESS && !Send(cmd)) return false;
            if (cmd.CommandType == ServiceCommandType.SERVICE) return true;
            if (cmd.CommandType == ServiceCommandType.SERVICEBLSPROCESS && cmd.ResultIsError) return true;

            if (I_BLS == null)
            {
                cmd.Fail(null, "No BL service is set for BL service '" + cmd.BLSName + "'.");
                return false;
            }
            GeneralDictionary param = new GeneralDictionary(cmd.BLSParams);
            param[ServiceCommand.BLSCommandKey] = cmd;
            GeneralDictionary result;
            int ret = I_BLS.Execute(cmd.BLSName, param, out result);
            if (ret < 0)
            {
                cmd.Fail(null, I_BLS.LastErrorMessage);
                return false;
            }
            if (cmd.CommandType == ServiceCommandType.BLSPROCESS) cmd.Succeed();
            return true;
        }

        private bool Send(ServiceCommand cmd)
        {
            if (_threads == null) Interlocked.CompareExchange(ref _threads, new SemaphoreSlim(Math.Max(1, ThreadCount)), null);
            if (Interlocked.Increment(ref _waiting) > MaxQueueSize && MaxQueueSize > 0)
            {
                Interlocked.Decrement(ref _waiting);
                cmd.Fail("990", "The service queue is full.");
                return false;
            }
            _threads.Wait();
            Interlocked.Decrement(ref _waiting);
            try
            {
                if (UseClsId && !string.IsNullOrEmpty(cmd.ClsId))
                    lock (_clsLocks.GetOrAdd(cmd.ClsId, k => new object())) return Post(cmd, true);
                return Post(cmd, UseClsId);
            }
            finally
            {
                _threads.Release();
            }
        }

        private bool Post(ServiceCommand cmd, bool withClsId)
        {
            byte[] body;
            try
            {
                body = cmd.BuildRequest(withClsId);
            }
            catch (Exception e)
            {
                cmd.Fail("991", "The request could not be built: " + e.Message);
                return false;
            }

            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    HttpWebRequest req = (HttpWebRequest)WebRequest.Create("http://" + ServerIp + ":" + ServerPort + "/");
                    req.Method = "POST";
                    req.ContentType = "text/xml; charset=utf-8";
                    req.Timeout = req.ReadWriteTimeout = ResponseTimeout * 1000;
                    req.ServicePoint.Expect100Continue = false;
                    req.ContentLength = body.Length;
                    using (Stream s = req.GetRequestStream()) s.Write(body, 0, body.Length);
                    using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                    using (Stream s = resp.GetResponseStream())
                        cmd.ReadReply(s);
                    return true;
                }
                catch (WebException e) when (e.Response == null)
                {
                    if (attempt == 0 && e.Status == WebExceptionStatus.ConnectFailure)
                    {
                        Thread.Sleep(Math.Max(0, RequestInterval));
                        continue;
                    }
                    cmd.Fail("990", "The service server did not answer: " + e.Message);
                    return false;
                }
                catch (Exception e)
                {
                    cmd.Fail("991", "The service server's reply could not be read: " + e.Message);
                    return false;
                }
            }
        }
    }
}
