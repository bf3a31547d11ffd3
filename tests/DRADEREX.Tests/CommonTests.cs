/*
 * Unit checks for low-level pieces: big-endian binary writing and reading, a stream wrapper that
 * reports traffic, the start and stop cycle of a background server base class, and static
 * code-table lookups. None of them needs outside resources.
 */
using System;
using System.IO;
using System.Threading;
using DRADEREX.Common;
using DRADEREX.Common.Code;
using Xunit;

namespace DRADEREX.Tests
{
    public class BinaryTests
    {
        [Fact]
        public void WriteN_IsBigEndian_AndReadNRestoresIt()
        {
            var ms = new MemoryStream();
            var w = new BinWriter(ms);
            w.WriteN((short)0x0102);
            w.WriteN(0x01020304);
            w.WriteN(0x0102030405060708L);
            w.Write7BitEncodedInt(300);
            w.Flush();
            byte[] b = ms.ToArray();
            // WriteN puts the most significant byte first (0x0102 gives 01 02); 300 in 7-bit form
            // is 0xAC 0x02: the low seven bits 0x2C plus the continuation bit, then 300 >> 7 = 2.
            Assert.Equal(new byte[] { 1, 2, 1, 2, 3, 4, 1, 2, 3, 4, 5, 6, 7, 8, 0xAC, 0x02 }, b);

            // Reads must follow the write order, since nothing in the stream marks the types.
            var r = new BinReader(new MemoryStream(b));
            Assert.Equal((short)0x0102, r.ReadNInt16());
            Assert.Equal(0x01020304, r.ReadNInt32());
            Assert.Equal(0x0102030405060708L, r.ReadNInt64());
            Assert.Equal(300, r.Read7BitEncodedInt());
        }

        [Fact]
        public void StreamMonitor_ReportsWrittenAndReadBytes()
        {
            var inner = new MemoryStream();
            var mon = new StreamMonitor(inner);
            int seen = 0;
            // The callback sees both directions: 3 bytes written, then 3 read after rewinding to
            // 0, giving 6.
            mon.Action += (buf, off, count) => seen += count;
            mon.Write(new byte[] { 1, 2, 3 }, 0, 3);
            Assert.Equal(3, seen);
            mon.Position = 0;
            var buffer = new byte[10];
            Assert.Equal(3, mon.Read(buffer, 0, 10));
            Assert.Equal(6, seen);
        }
    }

    public class ServerTests
    {
        /// <summary>
        /// Go loops on the server's thread until RequestStop sets the volatile flag, which keeps
        /// the loop from reading a stale false.
        /// </summary>
        private class LoopServer : AServer
        {
            private volatile bool stop;
            public int Rounds;
            protected override void Go() { while (!stop) { Rounds++; Thread.Sleep(5); } }
            protected override void RequestStop() { stop = true; }
        }

        [Fact]
        public void StartThenStopWait_EndsTheThread()
        {
            var s = new LoopServer();
            s.Start();
            // The pause gives the thread time to start, so IsRunning and Rounds > 0 mean
            // something.
            Thread.Sleep(50);
            Assert.True(s.IsRunning);
            // StopWait is expected to return true once the thread has ended within the timeout.
            Assert.True(s.StopWait(TimeSpan.FromSeconds(5)));
            Assert.False(s.IsRunning);
            Assert.True(s.Rounds > 0);
        }
    }

    public class CodeTableTests
    {
        [Fact]
        public void BicAndStatusLookups()
        {
            // The 8-character BIC and the 11-character one with a branch part give different bank
            // IDs; the lookup is case-sensitive, so lowercase yields "".
            Assert.Equal("88", DRADEREXCode.CMS.ByBICCode_BankID("SHBKKRSE"));
            Assert.Equal("71", DRADEREXCode.CMS.ByBICCode_BankID("SHBKKRSEKPO"));
            Assert.Equal("", DRADEREXCode.CMS.ByBICCode_BankID("shbkkrse"));
            Assert.Equal("폐업", DRADEREXCode.CMS.CLIENT_CLOSURE_STATUS_GBN.상태명("22"));
        }

        [Fact]
        public void AccountType_FallsBackToDemandDeposit()
        {
            // An unknown type name falls back to code 1 instead of failing.
            Assert.Equal("2", DRADEREXCode.CMS.elrenia.계좌.유형.코드.ByAcctTypeName("정기예금/적금"));
            Assert.Equal("1", DRADEREXCode.CMS.elrenia.계좌.유형.코드.ByAcctTypeName("없는유형"));
        }
    }
}
