/*
 * Points the shared service configuration at the local server, builds client services against it
 * and opens an active session before any command is made. Four business-date commands go into one
 * service processor and run in a single Execute. Their answers are read afterwards through the
 * static readers, and the sessions are removed at the end.
 */
using DRADEREX.Common.Application;
using DRADEREX.Common.ServicePool;
using DRADEREX.Common.Services;
using DRADEREX.Common.Session;
using FAF.BLService.Base;
using FAF.Service.ServicePool.Interface;
using Xunit;

namespace DRADEREX.Tests
{
    /// <summary>Against the bank-server stand-in that test.sh runs on the configured server address.</summary>
    public class BankServerTests
    {
        [Fact]
        public void BusinessDateCommands_GiveTheBankCalendarsAnswers()
        {
            // Written to Configuration as well as passed to ClientServices, so code that reads the
            // configuration sees the same server.
            Configuration.SvcCmsServerIp = "127.0.0.1";
            Configuration.SvcCmsServerPort = 7901;
            BLService bls = ServiceCommandTests.ClientServices(Configuration.SvcCmsServerIp, Configuration.SvcCmsServerPort);
            ServiceCommandTests.ActiveSession(bls, "BANKTEST1", "SK-BANKTEST1");

            // The three dates use dashed, dotted and plain forms, so the first two answering true
            // also shows that both separators are accepted.
            DRADEREXServiceCommand holiday = DRADEREXServiceCommand.SVCMD영업일여부(bls, "holiday", null, "2026-12-25");
            DRADEREXServiceCommand working = DRADEREXServiceCommand.SVCMD영업일여부(bls, "working", null, "2026.12.24");
            DRADEREXServiceCommand outside = DRADEREXServiceCommand.SVCMD영업일여부(bls, "outside", null, "19991231");
            DRADEREXServiceCommand monday = DRADEREXServiceCommand.SVCMD기준일자익영업일자취득(bls, "monday", null, "20261218");
            IServiceProcessor sp = bls.I_SVPRP.CreateServiceProcessor(DRADEREXServiceProcessorProvider.Type.No);
            foreach (DRADEREXServiceCommand cmd in new[] { holiday, working, outside, monday }) sp.Add(cmd);
            // The batch result is checked before any command is read.
            Assert.Equal(1, sp.Execute());

            bool isOpen;
            string kind;
            Assert.True(DRADEREXServiceCommand.영업일여부(holiday, out isOpen, out kind));
            Assert.False(isOpen);
            Assert.Equal("성탄절", kind);
            Assert.True(DRADEREXServiceCommand.영업일여부(working, out isOpen, out kind));
            Assert.True(isOpen);
            Assert.Equal("평일", kind);
            // a day outside the calendar is an error reply: no answer
            Assert.False(DRADEREXServiceCommand.영업일여부(outside, out isOpen, out kind));
            // An error reply leaves its code on the command's Receiver, even though the reader
            // only returns false.
            Assert.Equal("904", outside.Receiver.ResultCode);

            Assert.Equal("20261221", DRADEREXServiceCommand.기준일자익영업일자취득(monday));
            SessionHelper.RemoveAllUserSession(bls.I_SSM, true);
        }
    }
}
