using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using DRADEREX.Common.ServicePool;
using FAF.BLService.Base;
using FAF.BLService.Interface;
using FAF.Common.Data;
using FAF.Database.Management;
using FAF.Service.DBService;
using FAF.Services;
using FAF.Services.Data;
using Xunit;

namespace DRADEREX.Tests
{
    public class FrameworkServiceTests
    {
        private static string QueryDirectory()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "db", "queries"))) return Path.Combine(d.FullName, "db", "queries");
            throw new DirectoryNotFoundException("db/queries");
        }

        [Fact]
        public void CompanySettings_SavedAndReadBackThroughNamedQueries()
        {
            DatabaseManager.DbServerIP = "127.0.0.1";
            DatabaseManager.DbServerPort = "55432";
            DatabaseManager.DbName = "draderex";
            DatabaseManager.DbUserID = "draderex";
            DatabaseManager.DbUserPassword = "draderex";
            DatabaseManager dbm = new DatabaseManager { DbType = (DatabaseType)6, DbColumnNameType = ColumnNameType.AlwaysStartWithLowerCase };
            BLService bls = new BLService { I_DBS = new DBService(dbm, QueryDirectory()) };

            // A BL service as the program writes them: reads a named query and hands out its table.
            bls.Register("기업별환경조회", (IBLService b, GeneralDictionary inValue, out GeneralDictionary outValue) =>
            {
                outValue = new GeneralDictionary();
                DataSet ds;
                int ret = b.I_DBS.ExecuteAUX("시스템기업별환경조회", inValue, out ds, false, "");
                if (ret < 0) return ret;
                outValue[BLService.DBSResultKey] = ds.Tables[0];
                return 0;
            });

            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
            DataSet unused;
            GeneralDictionary save = new GeneralDictionary();
            save["contract_id"] = id;
            save["config_info"] = "<CONFIG><a>1</a></CONFIG>";
            Assert.Equal(0, bls.I_DBS.ExecuteAUX("시스템기업별환경갱신", save, out unused, false, ""));
            save["config_info"] = "<CONFIG><a>2 'x'</a></CONFIG>";
            Assert.Equal(0, bls.I_DBS.ExecuteAUX("시스템기업별환경갱신", save, out unused, false, ""));

            GeneralDictionary query = new GeneralDictionary();
            query["contract_id"] = id;
            GeneralDictionary result;
            Assert.Equal(0, bls.Execute("기업별환경조회", query, out result));
            DataTable table;
            bls.GetDBSResult(result, out table);
            Assert.Single(table.Rows);
            Assert.Equal("<CONFIG><a>2 'x'</a></CONFIG>", table.Rows[0]["config_info"]);

            Assert.True(bls.Execute("없는서비스", query, out result) < 0);
            Assert.Contains("없는서비스", bls.LastErrorMessage);
        }

        [Fact]
        public async Task Processor_SendsCommandsToServer_AndReceiverHoldsReplyTables()
        {
            int port;
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // The server answers the next business day after the 기준일 of the request body, and
            // an error code to a request without a template.
            Task serving = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext ctx = server.GetContext();
                    XmlDocument req = new XmlDocument();
                    req.Load(ctx.Request.InputStream);
                    XmlElement day = (XmlElement)req.SelectSingleNode("/request/body/S_CIB200002/기준일");
                    string reply;
                    if (day == null)
                        reply = "<reply code='901' message='no body'/>";
                    else
                    {
                        DateTime d = DateTime.ParseExact(day.GetAttribute("value"), "yyyyMMdd", CultureInfo.InvariantCulture).AddDays(1);
                        string channel = ((XmlElement)req.SelectSingleNode("/request/body/S_CIB200002/COM_CHANNEL_GBN")).GetAttribute("value");
                        string session = req.SelectSingleNode("/request/header[@name='@session_key']").InnerText;
                        reply = "<reply code='000' message='ok'><table name='R_CIB200002'><row>" +
                            "<value name='익영업일'>" + d.ToString("yyyyMMdd") + "</value>" +
                            "<value name='channel'> " + channel + " </value>" +
                            "<value name='session'>" + session + "</value></row></table></reply>";
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });

            try
            {
                RALDATECDataSender dSender = new RALDATECDataSender();
                dSender.COMMTYPE = "JEONMUN";
                dSender.XMLTemplate = @"
                    <!-- START_MAIN_BLOCK -->
                    <?xml version='1.0' encoding='EUC-KR' ?>
                    <S_CIB200002 serviceCode='200002'>
                        <COM_CHANNEL_GBN value='{COM_CHANNEL_GBN}'/>
                        <기준일          value='{기준일}'/>
                    </S_CIB200002>
                    <!-- END_MAIN_BLOCK -->";
                dSender.MAIN["기준일"] = "20241231";
                dSender.MAIN["COM_CHANNEL_GBN"] = "E5";
                dSender["@session_key"] = "SK-1";
                ServiceCommand next = new ServiceCommand("next", "익영업일", dSender);

                RALDATECDataSender plain = new RALDATECDataSender();
                plain.COMMTYPE = "GENERAL";
                plain["$general_cmd"] = "영업일여부";
                ServiceCommand bad = new ServiceCommand("bad", "영업일여부", plain);

                FAF.Service.ServicePool.ServicePool pool = new FAF.Service.ServicePool.ServicePool { ServerIp = "127.0.0.1", ServerPort = port, ResponseTimeout = 30 };
                DRADEREXServiceProcessor processor = new DRADEREXServiceProcessor(pool, null);
                processor.Add(next);
                processor.Add(bad);

                Assert.Equal(1, processor.Execute());
                Assert.Same(serving, await Task.WhenAny(serving, Task.Delay(10000)));

                Assert.False(next.ResultIsError);
                Assert.IsType<RALDATECDataReceiver>(next.Receiver);
                DataTable dt = processor.Services["next"].Receiver.ToTable("R_CIB200002");
                Assert.Equal("20250101", dt.Rows[0]["익영업일"]);
                Assert.Equal("E5", dt.Rows[0]["channel"]);
                Assert.Equal("SK-1", dt.Rows[0]["session"]);
                Assert.Null(next.Receiver.ToTable("TOLBA01"));

                Assert.True(bad.ResultIsError);
                Assert.Equal("901", bad.Receiver.ResultCode);
            }
            finally
            {
                server.Close();
            }
        }
    }
}
