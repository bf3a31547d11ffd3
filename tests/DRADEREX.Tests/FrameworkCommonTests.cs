/*
 * Checks settings persistence and formatting: company settings carried in a stream string,
 * database and user settings kept in XML profile files on disk, a string encryption round trip,
 * and the code-aware formatter. Several tests read the profile XML directly through ProfileEntry
 * to see what was actually stored. The class is in the Culture collection because its tests set
 * the global culture.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml;
using DRADEREX.Common.Session;
using Xunit;
using DevExpress.XtraBars.Docking;
using DRADEREX.Common.Application;
using DRADEREX.Common.MultiResources;
using DRADEREX.Common.Session.Config;
using DRADEREX.Common.Utility;
using FAF.Common.Localization;

namespace DRADEREX.Tests
{
    [Collection("Culture")]
    public class FrameworkCommonTests
    {
        [Fact]
        public void CoConfigure_KeepsCompanySettingsInItsStream_ForANewInstance()
        {
            // Starts from an empty stream; the setters write into co.Stream, which a new instance
            // for the same company reads back.
            var co = new CoConfigure(null, "C0001", "");
            co.수취인성명조회파일변환_수정가능여부 = "Y";
            co.유가증권입출고_삼성증권_ACCT_NO = "12345678901";

            var again = new CoConfigure(null, "C0001", co.Stream);
            Assert.Equal("Y", again.수취인성명조회파일변환_수정가능여부);
            Assert.Equal("12345678901", again.유가증권입출고_삼성증권_ACCT_NO);
            // another company's section of the same stream keeps its default
            Assert.Equal("N", new CoConfigure(null, "C0002", co.Stream).수취인성명조회파일변환_수정가능여부);
        }

        /// <summary>
        /// Reads one entry's text from the /profile/section/entry layout by name, or null when it
        /// is absent; the names go into the XPath unescaped, so they must not contain a quote.
        /// </summary>
        private static string ProfileEntry(string file, string section, string entry)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlNode node = doc.SelectSingleNode("/profile/section[@name='" + section + "']/entry[@name='" + entry + "']");
            return node == null ? null : node.InnerText;
        }

        [Fact]
        public void Configuration_DatabaseSettings_AreKeptInTheProfileFile_PasswordEncrypted()
        {
            // Each setter is expected to write to the profile file at once, as the file reads
            // right after show.
            Configuration.DbServerIp = "127.0.0.1";
            Configuration.DbServerPort = "55432";
            Configuration.DbUserId = "draderex";
            Configuration.DbUserPassword = "draderex";

            // The profile sits in Config, one level above the application directory.
            string file = Path.Combine(Configuration.AppDirectory, "..", "Config", "DRADEREXConfig.xml");
            Assert.Equal("127.0.0.1", ProfileEntry(file, "DATABASE", "DbServerIp"));
            Assert.Equal("55432", ProfileEntry(file, "DATABASE", "DbServerPort"));
            // Stored encrypted: present but not the plain text, while the property still gives the
            // plain value back.
            string stored = ProfileEntry(file, "DATABASE", "DbUserPassword");
            Assert.False(string.IsNullOrEmpty(stored));
            Assert.NotEqual("draderex", stored);

            Assert.Equal("127.0.0.1", Configuration.DbServerIp);
            Assert.Equal("draderex", Configuration.DbUserPassword);
            // DbCommandTimeout is never set here; 180 is the value expected to be read.
            Assert.Equal(180, Configuration.DbCommandTimeout);
        }

        [Fact]
        public void Configuration_EncryptThenDecrypt_GivesThePlainTextBack()
        {
            // The round trip covers Korean text and spaces.
            string cipher = Configuration.EncryptString("비밀번호 1234");
            Assert.NotEqual("비밀번호 1234", cipher);
            Assert.Equal("비밀번호 1234", Configuration.DecryptString(cipher));
            // a text that was never encrypted comes back as it is
            Assert.Equal("plain", Configuration.DecryptString("plain"));
        }

        [Fact]
        public void UserSettings_AreOnDisk_ForNewInstances_OfTheThreeClassesSharingTheFile()
        {
            // A GUID in the user id gives a fresh settings file per run, so no earlier values leak
            // in.
            string uid = "FAFTEST" + Guid.NewGuid().ToString("N");
            // UserConfigure takes the file name; the other two take the user id and are expected
            // to use the same file under AppUserDirectory.
            var user = new UserConfigure(uid + "_Config.xml");
            var pc = new UPcConfiguration(null, uid);
            var ibf = new IBFUserConfigure(null, uid);
            user.초기화면 = "CMAC0002";
            user.잠금해제비밀번호 = "1234";
            // Panel state is kept per screen code and read back as the int of DockVisibility.
            pc.화면설명패널상태저장("CMAC0002", DockVisibility.Hidden);
            pc.공통_법인카드사용한도_조회결과자동표시 = false;
            ibf.공지사항_오늘하루보지않기 = "20240305";

            // New instances read from disk, showing the values were saved and not only held in
            // memory.
            var user2 = new UserConfigure(uid + "_Config.xml");
            var pc2 = new UPcConfiguration(null, uid);
            Assert.Equal("CMAC0002", user2.초기화면);
            Assert.Equal("1234", user2.잠금해제비밀번호);
            Assert.Equal((int)DockVisibility.Hidden, pc2.화면설명패널상태읽기("CMAC0002"));
            Assert.False(pc2.공통_법인카드사용한도_조회결과자동표시);
            Assert.Equal("20240305", new IBFUserConfigure(null, uid).공지사항_오늘하루보지않기);

            string file = Path.Combine(Configuration.AppUserDirectory, uid + "_Config.xml");
            // The unlock password is kept encrypted in the USER section.
            Assert.NotEqual("1234", ProfileEntry(file, "USER", "잠금해제비밀번호"));
        }

        [Fact]
        public void DRADEREXFormatter_FormatsCodes_AndHyphenatesAccounts()
        {
            Localizer.ActiveCultureInfo = new CultureInfo(Localizer.CultureCode.Korean);
            var f = new DRADEREXFormatter();
            // Text after the colon names a code group: a known code gives its label, an unknown
            // one (77) comes back unchanged, and standard formats such as N0 still work.
            Assert.Equal("법인사업자", string.Format(f, "{0:사업자.유형}", "01"));
            Assert.Equal("지사", string.Format(f, "{0:회사.사업장.유형}", "120002"));
            Assert.Equal("77", string.Format(f, "{0:사업자.유형}", "77"));
            Assert.Equal("1,234,567", string.Format(f, "{0:N0}", 1234567));

            // Hyphens depend on bank code and length: 11 digits for 088 split 3-2-6, 12 digits for
            // 39 split 3-2-7, and a trailing letter gives 3-3-6.
            Assert.Equal("123-45-678901", DRADEREXFormatter.Account("01", "088", "12345678901"));
            Assert.Equal("123-45-6789012", DRADEREXFormatter.Account("01", "39", "123456789012"));
            Assert.Equal("123-456-78901A", DRADEREXFormatter.Account("01", "39", "12345678901A"));
        }

        [Fact]
        public void CultureChange_ReachesLocalizerHelper_SoLabelsAreTranslated()
        {
            // Register must run before the culture switch for LocalizerHelper to see it.
            LocalizerHelper.Register();
            try
            {
                // the change runs LocalizerHelper.OnCultureInfoChanged, which loads the dictionary
                Localizer.ActiveCultureInfo = new CultureInfo(Localizer.CultureCode.English);
                // ResLib's culture follows the switch.
                Assert.Equal(Localizer.CultureCode.English, ResLib.Culture.Name);
                string label = string.Format(new DRADEREXFormatter(), "{0:회사.사업장.유형}", "120001");
                // The formatter's label equals what Convert gives for the Korean label, so both
                // paths use the same dictionary.
                Assert.Equal(LocalizerHelper.Convert("본사"), label);
                Assert.False(string.IsNullOrEmpty(label));
            }
            finally
            {
                Localizer.ActiveCultureInfo = new CultureInfo(Localizer.CultureCode.Korean);
            }
        }
    }
}
