/*
 * Exercises the logged-in client session and SignalService's calls to the local agent process
 * started by the test script. The calls covered are listing certificates and checking key
 * passwords, reaching the agent at localhost, failing when the port has no listener, staying
 * connected across an agent restart, and reading from the database. Tests that change
 * Configuration's network settings save the old values first and restore them in a finally block.
 * They call SignalService.SC_Clear after each change so that the next call connects under the new
 * settings. The Culture collection keeps these tests from running in parallel with the other tests
 * in that collection.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using DRADEREX.App;
using DRADEREX.Common.Application;
using DRADEREX.Common.Cert;
using DRADEREX.Common.Login;
using DRADEREX.Common.Session;
using FAF.Crypto.Cert;
using FAF.Database.Management;
using ConnectionState = Microsoft.AspNet.SignalR.Client.ConnectionState;
using Xunit;

namespace DRADEREX.Tests
{
    /// <summary>
    /// SignalService's calls to the local-agent stand-in that test.sh starts (stubs/LocalAgent,
    /// with the certificate set of make-certs.sh), on the profile of the test run.
    /// </summary>
    [Collection("Culture")]
    public class LocalAgentTests
    {
        /// <summary>
        /// Password of the corporate test certificate's key. A different string is used elsewhere
        /// in the tests to show that the check can also fail.
        /// </summary>
        private const string CertPassword = "drxcert!2026";

        /// <summary>The client's start with a login and no main window; keeps the logged-in session.</summary>
        private class LoginOnly : DRADEREXApplication
        {
            /// <summary>
            /// Starts at -99 so that, if ExecuteBLService never runs, the value differs from the 0
            /// that the assertion expects for a successful login.
            /// </summary>
            public int Result = -99;
            public SessionUser Session;

            /// <summary>
            /// Takes the place of the normal business start. It logs in with fixed test credentials
            /// and reads the active session from the session manager straight after, before any
            /// main window exists.
            /// </summary>
            protected override void ExecuteBLService()
            {
                Result = Login(new LoginInfo { LoginType = "1", UID = "drxuser", UserID = "drxuser", UserPwd = "user!2026" });
                Session = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            }
        }

        [Fact]
        public void Login_StoresThisMachinesMacAddressInTheSession()
        {
            // AppRestart: another start in this process (as at a user switch) passes the single-instance check.
            LoginOnly app = new LoginOnly { AppSlientMode = true, AppRestart = true };
            app.Execute();

            // If login returns anything but 0, LastErrorMessage becomes the failure text.
            Assert.True(app.Result == 0, app.LastErrorMessage);
            // One of this machine's MACs; "" only where it has none (a network namespace with only lo).
            Assert.Contains(app.Session.SERVER_MAC_ADDR, NetworkInterface.GetAllNetworkInterfaces()
                .Select(n => n.GetPhysicalAddress().ToString()).Where(a => a.Length > 0).DefaultIfEmpty(""));
        }

        [Fact]
        public void CertManager_ListsTheAgentsCertificates_AndChecksTheKeysPassword()
        {
            // The unfiltered list returns every certificate the agent reports; the test set has
            // three, and one of them has expired.
            DataTable list = CertManager.GetCertList();
            Assert.Equal(3, list.Rows.Count);
            DataRow expired = list.Select("인증서명 = '드라데렉스시험상사(drxuser)0003'").Single();
            // Expiry dates are yyyyMMdd strings, and ordinal order on that format matches date
            // order. A value below today's string therefore means the certificate has expired.
            Assert.True(string.CompareOrdinal(expired["만료일"].ToString(), DateTime.Today.ToString("yyyyMMdd")) < 0);
            Assert.Equal("TestCA", expired["발급기관"]);

            // The personal certificate only for a personal list; the corporate one opens with its password.
            Assert.Equal("개인", CertManager.GetCertList(CertType.PersonalSign).Rows.Cast<DataRow>().Single()["인증서구분"]);
            // Looks the certificate up by type and name; the same CertInfo is used for both
            // password checks.
            CertInfo admin = CertManager.FindCert(CertType.Organization, "드라데렉스시험상사(drxadmin)0001");
            Assert.True(CertManager.VerifyPassword(admin, CertPassword));
            Assert.False(CertManager.VerifyPassword(admin, "wrong!2026"));
        }

        [Fact]
        public void TheAgentAnswersAtLocalhost_AndWhileItIsDownAPasswordCheckFails()
        {
            CertInfo admin = CertManager.FindCert(CertType.Organization, "드라데렉스시험상사(drxadmin)0001");
            // Both settings are saved here so that the finally block can put them back for the
            // tests that follow.
            bool division = Configuration.NetDivisionYn;
            string port = Configuration.SignalServerPort;
            try
            {
                Configuration.NetDivisionYn = false;    // http://localhost:<port>
                SignalService.SC_Clear();
                Assert.True(CertManager.VerifyPassword(admin, CertPassword), SignalService.LastErrorMessage);
                // No agent listens on this port, so after the clear the next password check cannot
                // reach one and returns false.
                Configuration.SignalServerPort = "7006";  // no agent there
                SignalService.SC_Clear();
                Assert.False(CertManager.VerifyPassword(admin, "wrong!2026"));
            }
            finally
            {
                Configuration.NetDivisionYn = division;
                Configuration.SignalServerPort = port;
                // Clearing once more after the restore drops the connection that was built against
                // the empty port.
                SignalService.SC_Clear();
            }
        }

        /// <summary>The local-agent stand-in on a port of its own; counts the polls in its log.</summary>
        private static Process StartAgent(string port, Action onPoll)
        {
            // Climbs four levels from the test binary folder to the repository root, then goes
            // into the stub's Debug build output.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/LocalAgent/bin/Debug/LocalAgent.exe");
            // Runs the stub under mono with its standard output redirected, so that each request
            // line it logs can be watched.
            Process agent = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port " + port)
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Both poll and reconnect lines count as a poll. OutputDataReceived gives null Data at
            // the end of the stream, and that case is skipped.
            agent.OutputDataReceived += (s, e) => { if (e.Data != null && (e.Data.Contains("/poll") || e.Data.Contains("/reconnect"))) onPoll(); };
            agent.BeginOutputReadLine();
            // Waits up to about 10 seconds (100 tries, 100 ms apart) for the ping URL to answer.
            // If it never answers, the process is returned anyway and the callers' assertions
            // decide the outcome.
            for (int i = 0; i < 100; i++)
            {
                try { using (WebClient web = new WebClient()) web.DownloadString("http://127.0.0.1:" + port + "/signalr/ping"); break; }
                catch (WebException) { Thread.Sleep(100); }
            }
            return agent;
        }

        [Fact]
        public void AClientConnectedBeforeTheAgentRestarted_WaitsInItsPollAsForANewConnection()
        {
            string port = Configuration.SignalServerPort;
            int polls = 0;
            Process agent = null;
            try
            {
                Configuration.SignalServerPort = "7007";
                // The first agent's output is not counted.
                agent = StartAgent("7007", delegate { });
                SignalService.SC_Clear();
                Assert.Equal(ConnectionState.Connected, SignalService.SC.State);
                // Kill followed by WaitForExit makes sure the first process is gone before the
                // second one binds the same port.
                agent.Kill();
                agent.WaitForExit();
                // From here on, only the second agent's poll and reconnect lines increase the
                // counter.
                agent = StartAgent("7007", () => Interlocked.Increment(ref polls));
                // Gives the client, which is still holding its connection from before the restart,
                // five seconds to reach the new agent.
                Thread.Sleep(5000);
            }
            finally
            {
                Configuration.SignalServerPort = port;
                SignalService.SC_Clear();
                if (agent != null) agent.Kill();
            }
            // The client's token from before the restart is held as a connection, not answered at once.
            Assert.InRange(polls, 1, 3);
        }

        [Fact]
        public void ExecuteReader_GivesTheRows_OrTheColumnsOfAnEmptyResult_OrTheDatabasesError()
        {
            // The connection string carries host, port, catalog and user, but no password.
            DatabaseManager dbm = new DatabaseManager
            {
                ConnectionString = string.Format("Host={0};Port={1};Database={2};Username={3}",
                    Configuration.DbServerIp, Configuration.DbServerPort, Configuration.DbCatalog, Configuration.DbUserId)
            };
            // The contract id is placed with string.Format, not bound as a parameter. ORDER BY 1
            // sorts on online_info_id, so the expected row order is fixed.
            const string query = "SELECT online_info_id, user_nm FROM online_info WHERE contract_id = '{0}' ORDER BY 1";
            DataSet ds;

            // 0 means success; the first contract has both test users.
            Assert.Equal(0, SignalService.ExecuteReader(dbm, string.Format(query, "DRX0000001"), out ds));
            Assert.Equal(new[] { "drxadmin", "drxuser" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["online_info_id"]));

            // An unknown contract still returns success and a table that has the query's columns
            // but no rows.
            Assert.Equal(0, SignalService.ExecuteReader(dbm, string.Format(query, "NONE"), out ds));
            Assert.Empty(ds.Tables[0].Rows);
            Assert.True(ds.Tables[0].Columns.Contains("user_nm"));

            // A query the database rejects returns -1, and the database's error text, which names
            // the bad column, ends up in LastErrorMessage.
            Assert.Equal(-1, SignalService.ExecuteReader(dbm, "SELECT no_such_column FROM online_info", out ds));
            Assert.Contains("no_such_column", SignalService.LastErrorMessage);
        }
    }
}
