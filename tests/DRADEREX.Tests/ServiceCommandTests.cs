/*
 * Builds the BL layer as the program does and checks three of its pieces without a window. The
 * first is company settings saved in the test database and read back by CoConfigure and
 * CDbConfiguration. The second is a service command that a processor sends to a local HttpListener
 * acting as the server. The third is SessionHelper holding two user sessions and switching the
 * active one. ClientServices wires the session, screen, service pool and processor managers to one
 * BLService. ActiveSession registers a session with a key and a channel and makes it active, which
 * is how those values reach the outgoing request.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using DRADEREX.Common.Application;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Database;
using DRADEREX.Common.Screen;
using DRADEREX.Common.ServicePool;
using DRADEREX.Common.Services;
using DRADEREX.Common.Session;
using DRADEREX.Common.Session.Config;
using FAF.BLService.Base;
using FAF.Screen.Base;
using FAF.Service.DBService;
using FAF.Service.ServicePool.Interface;
using Xunit;

namespace DRADEREX.Tests
{
    public class ServiceCommandTests
    {
        internal static string QueryDirectory()
        {
            // Walks up the parent folders from the test binaries until one holds db/queries, and
            // stops at the root.
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "db", "queries"))) return Path.Combine(d.FullName, "db", "queries");
            throw new DirectoryNotFoundException("db/queries");
        }

        /// <summary>The BL layer's session, screen and service managers as the program sets them up.</summary>
        internal static BLService ClientServices(string serverIp, int serverPort)
        {
            BLService bls = new BLService();
            bls.I_SSM = new DRADEREXSessionManager(bls);
            bls.I_SCM = new DRADEREXScreenManager(bls);
            // The pool sends commands to serverIp:serverPort; the command test points this at its
            // own listener.
            bls.I_SVM = new DRADEREXServicePool { ServerIp = serverIp, ServerPort = serverPort, ResponseTimeout = 30 };
            bls.I_SVPRP = new DRADEREXServiceProcessorProvider(bls);
            return bls;
        }

        /// <summary>A user session as the login leaves it, registered and made active by SessionHelper.</summary>
        internal static SessionUser ActiveSession(BLService bls, string uid, string sessionKey)
        {
            SessionUser su = new SessionUser(bls) { UID = uid };
            // The key and the channel set here are the values the command test's server reads back
            // from each request.
            su.RALDATEC.통신세션키 = sessionKey;
            su.RALDATEC.COM_CHANNEL_GBN = "E5";
            // The company configuration's id is the uid prefixed with C.
            su.CoConfigure = new CoConfigure(bls, "C" + uid, "");
            Assert.True(SessionHelper.ActiveUserSession(bls, uid, su));
            return su;
        }

        [Fact]
        public void CompanySettings_SavedThroughTheDatabase_AreReadBackByBothCompanyConfigurations()
        {
            // These are static settings, so from here on every database use in the process goes to
            // the test database.
            Configuration.DbServerIp = "127.0.0.1";
            Configuration.DbServerPort = "55432";
            Configuration.DbCatalog = "draderex";
            Configuration.DbUserId = "draderex";
            Configuration.DbUserPassword = "draderex";
            BLService bls = new BLService { I_DBS = new DBService(new DRADEREXDatabaseManager(), QueryDirectory()) };
            // A fresh id, T followed by 12 hex digits, so that no settings row exists for it yet.
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);

            CoConfigure co = new CoConfigure(bls, id);      // no row yet: the defaults
            // -91 is what Load returns when there is no row; the defaults stay in place, so the
            // field reads Y.
            Assert.Equal(-91, co.Load());
            Assert.Equal("Y", co.대량이체일반_승인자개별금액표시여부);
            co.대량이체일반_승인자개별금액표시여부 = "N";
            co.수취인성명조회파일변환_수정가능여부 = "Y";
            Assert.Equal(0, co.Save());
            co.수취인성명조회파일변환_수정가능여부 = "N";
            Assert.Equal(0, co.Save());                    // the second save replaces the row

            // A new instance reads the row without an explicit Load, and both fields show the
            // values from the last save.
            CoConfigure again = new CoConfigure(bls, id);
            Assert.Equal("N", again.대량이체일반_승인자개별금액표시여부);
            Assert.Equal("N", again.수취인성명조회파일변환_수정가능여부);

            // The company's DB configuration reads the same row and section.
            CDbConfiguration db = new CDbConfiguration(bls, id);
            Assert.Equal("N", db.대량이체일반_승인자개별금액표시여부);
            // A field that was never changed keeps its default of Y.
            Assert.Equal("Y", db.대량이체급여_승인자개별금액표시여부);
            // Its save runs through a BL service, which this BL layer lacks.
            Assert.Equal(-1, db.Save());
        }

        [Fact]
        public async Task ServiceCommand_IsSentByTheProcessor_AndItsReplyFillsTheReceiver()
        {
            // Binding to port 0 lets the system choose a free port. The port is released again so
            // that HttpListener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            BLService bls = ClientServices("127.0.0.1", port);
            HttpListener server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            // The server gives the business date nDays after 2024-12-30 with what it got from the
            // session; a request for nDays = 0 gets an error reply.
            Task serving = Task.Run(() =>
            {
                // Serves exactly two requests, one per command, and then the task ends; the test
                // waits up to 10 seconds for that.
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext ctx = server.GetContext();
                    XmlDocument req = new XmlDocument();
                    req.Load(ctx.Request.InputStream);
                    // Reads the day count from the request's header. The other header and field
                    // paths below show where the client puts the session key, the command name and
                    // the channel.
                    int days = int.Parse(req.SelectSingleNode("/request/header[@name='영업일자취득']").InnerText);
                    // 0 days gets error code 903. Any other count gets code 000 and one TOLBA01
                    // row that echoes the computed date along with the session key, channel and
                    // command the request carried.
                    string reply = days == 0 ? "<reply code='903' message='기준일 없음'/>" :
                        "<reply code='000' message='ok'><table name='TOLBA01'><row>" +
                        "<value name='date'>" + new DateTime(2024, 12, 30).AddDays(days).ToString("yyyyMMdd") + "</value>" +
                        "<value name='session'>" + req.SelectSingleNode("/request/header[@name='@session_key']").InnerText + "</value>" +
                        "<value name='channel'>" + req.SelectSingleNode("/request/main/field[@name='COM_CHANNEL_GBN']").InnerText + "</value>" +
                        "<value name='cmd'>" + req.SelectSingleNode("/request/header[@name='$general_cmd']").InnerText + "</value>" +
                        "</row></table></reply>";
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            });

            try
            {
                ActiveSession(bls, "SVCUSER1", "SK-SVC-1");
                DRADEREXServiceCommand next = DRADEREXServiceCommand.SVCMD영업일자취득(bls, "next", null, 2);
                DRADEREXServiceCommand bad = DRADEREXServiceCommand.SVCMD영업일자취득(bls, "bad", null, 0);
                IServiceProcessor sp = bls.I_SVPRP.CreateServiceProcessor(DRADEREXServiceProcessorProvider.Type.No);
                sp.Add(next);
                sp.Add(bad);
                // Execute returns 1 here, with one of the two replies being an error.
                Assert.Equal(1, sp.Execute());
                // Confirms that the server handled both requests within 10 seconds before the
                // replies are checked.
                Assert.Same(serving, await Task.WhenAny(serving, Task.Delay(10000)));

                Assert.Equal("20250101", DRADEREXServiceCommand.영업일자취득(next));
                // Receiver exposes the reply's table, so the echoed request values can be compared
                // with what ActiveSession set.
                var row = next.Receiver.ToTable("TOLBA01").Rows[0];
                Assert.Equal("SK-SVC-1", row["session"]);
                Assert.Equal("E5", row["channel"]);
                Assert.Equal("영업일자취득", row["cmd"]);

                Assert.True(bad.ResultIsError);
                Assert.Equal("903", bad.Receiver.ResultCode);
                // An error reply carries no date, so the reader returns an empty string.
                Assert.Equal(string.Empty, DRADEREXServiceCommand.영업일자취득(bad));
            }
            finally
            {
                server.Close();
                // Removes every session registered on this BL layer, so the next test starts
                // without one.
                SessionHelper.RemoveAllUserSession(bls.I_SSM, true);
            }
        }

        private class AdminUser : SessionUser
        {
            /// <summary>
            /// An admin session; while it is active, the screen level is LEVEL_100.
            /// </summary>
            public AdminUser(BLService bls) : base(bls) { 사용자권한 = UserAuthority.Admin; }
        }

        [Fact]
        public void SessionHelper_KeepsTwoUsers_AndSwitchesTheActiveOne()
        {
            BLService bls = ClientServices("127.0.0.1", 7901);
            AdminUser admin = new AdminUser(bls) { UID = "ADMIN01" };
            admin.CoConfigure = new CoConfigure(bls, "C1", "");
            admin.CoConfigure.이용자전환_인증서사용여부 = "N";    // the switch asks for no certificate
            Assert.True(SessionHelper.ActiveUserSession(bls, "ADMIN01", admin));
            Assert.Equal(ScreenLevelInfo.LEVEL_100, bls.I_SCM.ScreenLevel);
            SessionUser user = ActiveSession(bls, "USER01", "SK-USER01");

            Assert.Same(user, SessionHelper.ActiveUserSession(bls.I_SSM));
            // Activating the second user makes it the active session and drops the screen level to
            // LEVEL_10, while both sessions stay registered.
            Assert.Equal(ScreenLevelInfo.LEVEL_10, bls.I_SCM.ScreenLevel);
            Assert.Equal(2, SessionHelper.GetUserSessionUIDataCount(bls.I_SSM));

            // 이용자 전환 between the two: a user who has a session is switched to without a login
            Assert.Equal(1, SessionHelper.ChangeSession(null, bls, "USER01"));
            Assert.Equal(0, SessionHelper.ChangeSession(null, bls, "ADMIN01"));
            Assert.Same(admin, SessionHelper.ActiveUserSession(bls.I_SSM));
            Assert.Equal(ScreenLevelInfo.LEVEL_100, bls.I_SCM.ScreenLevel);
            // A uid without a registered session cannot be made active.
            Assert.False(SessionHelper.ActiveUserSession(bls, "NOUSER"));

            // Removing the active user hands the slot to the one left.
            Assert.Equal(0, SessionHelper.RemoveUserSession(bls.I_SSM, "ADMIN01"));
            Assert.Same(user, SessionHelper.ActiveUserSession(bls.I_SSM));
            SessionHelper.RemoveAllUserSession(bls.I_SSM, true);
        }
    }
}
