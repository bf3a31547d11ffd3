/*
 * Loads the menu table from the business service, marks per-user permissions on it, and opens
 * menus by reading each row's URI and handing the screen code and query options to the screen
 * manager. BuildMenu must run first: it creates the recent-menu lists that ReadRecentMenuXml and
 * Run write to, and it fills the two menu tables. 권한구성 then fills DT_권한 and DT_서비스권한, which Run's
 * checks read, and calls 사용자메뉴목록조회, which sets szRecentFile and loads the recent list. From then
 * on Run keeps recentMenu and the per-user XML file in step, capped at 15 entries with the newest
 * last. Most of the remaining methods wrap one named service call each and fill in the session's
 * user or contract id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using FAF.Common.Data;
using FAF.Common.Utility;
using FAF.Database;
using FAF.BLService.Base;
using FAF.BLService.Interface;
using FAF.Screen.Base;
using FAF.Screen.Management;

using DRADEREX.Common.Code;
using DRADEREX.Common.Utility;
using DRADEREX.Common.Database;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Session;
using DRADEREX.Common.Log;

using DRADEREX.Common.Interface;

namespace DRADEREX.Common.Menu {
    /// <summary>
    /// State lives in the instance properties below, while each method reads the active session
    /// again through SessionHelper instead of caching it.
    /// </summary>
    public class DRADEREXMenuManager {
        /// <summary>
        /// Outcome of Run and of the RunMenu, RunUpmu and RunScreen wrappers: zero for success, or
        /// a negative value naming the step that stopped the run. RunScreen treats CodeNotExist
        /// specially and falls back to a direct screen load.
        /// </summary>
        public enum RunMenuInfo {
            Success = 0, CodeNotExist = -1, TypeError = -2, SchemeError = -3, RunningError = -4, AuthorityViolation = -5, UpmuNotExist = -6,
            Exception = -9
        }

        #region Using 루틴
        /// <summary>
        /// Used for the stop and yes/no message boxes that Run shows, and put into ScreenOption
        /// data under "IApplication" before each screen load.
        /// </summary>
        private IApplication I_APP { get; set; }
        /// <summary>
        /// Gives access to service execution (Execute, ExecuteAUX), the session manager, and the
        /// screen manager I_SCM that loads screens and sends screen events.
        /// </summary>
        protected IBLService I_BLS { get; set; }
        /// <summary>
        /// Menu rows used for name lookup and for rebuilding the recent list. After
        /// BuildMenu(string) it holds only rows with menu_view_yn = 'Y'; after BuildMenu() it is
        /// the same table object as DT_전체메뉴2.
        /// </summary>
        public DataTable DT_전체메뉴 { get; set; }
        /// <summary>
        /// The user's registered menus, replaced by 사용자메뉴목록조회; the previous table is disposed on
        /// each refresh.
        /// </summary>
        public DataTable DT_마이메뉴 { get; set; }
        /// <summary>
        /// Unfiltered menu table that Run searches, so a hidden menu can still be found and
        /// registered as a screen alias.
        /// </summary>
        public DataTable DT_전체메뉴2 { get; set; }
        /// <summary>
        /// 권한명, 서비스명 and 메세지 are written by Run on its denial paths to describe why a menu was
        /// refused. For example, a failed service check sets 권한명 to "서비스 권한" and 메세지 to "서비스권한 없음".
        /// </summary>
        public string 권한명 { get; set; }
        /// <summary>
        /// Per-menu user_auth and master_auth flags from 메뉴설정조회. CheckAuth refuses a menu when any
        /// matching row has either flag set to "N".
        /// </summary>
        public DataTable DT_권한 { get; set; }
        /// <summary>
        /// Screen service permissions from 이용자화면권한조회, which Run filters by module code. The table
        /// is replaced only when that query returns a non-negative result.
        /// </summary>
        public DataTable DT_서비스권한 { get; set; }
        public string 서비스명 { get; set; }
        public string 메세지 { get; set; }
        /// <summary>
        /// Recently run menu rows, oldest first, mirroring the code elements in szRecentFile; Run
        /// keeps at most 15.
        /// </summary>
        public List<DataRow> recentMenu;

        /// <summary>
        /// Distinct non-empty codes read from the recent-menu file, in file order.
        /// </summary>
        public List<string> xmlRecentMenu;
        /// <summary>
        /// Full path of the current user's recent-menu XML. It stays empty until ReadRecentMenuXml
        /// sets it, and AddRecentMenu, DeleteRecentMenu and WriteRecentMenuXml all read or write
        /// this path.
        /// </summary>
        public string szRecentFile = "";

        /// <summary>
        /// True when DT_마이메뉴 had at least one row at the last refresh. While it is false, the
        /// my-menu lookups return their not-found value at once.
        /// </summary>
        public bool isRegMymenu = false;
        /// <summary>
        /// Stores the application and service. The menu tables, DT_권한 and the recent lists stay
        /// null until BuildMenu and 권한구성 run.
        /// </summary>
        public DRADEREXMenuManager(IApplication app, IBLService bls) {
            I_APP = app;
            I_BLS = bls;
        }

        private static FAF.Screen.Base.ScreenBase sb새희망홀씨대출금리안내 = null;
        private static FAF.Screen.Base.ScreenBase sb전자결제총액한도제도개편안내 = null;
        private static FAF.Screen.Base.ScreenBase sb이체메뉴개편안내 = null;

        private static FAF.Screen.Base.ScreenBase sb전자어음거래약관개정안내 = null;

        /// <summary>
        /// Synchronized makes the runtime lock the instance for the whole call, so two deletes
        /// through this method on one manager do not overlap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(
   System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void FileDelete(string file) {
            File.Delete(file);
        }
        /// <summary>
        /// Sets szRecentFile to AppUserDirectory plus the given file name and loads xmlRecentMenu
        /// from that file, creating the directory and an empty file when needed. xmlRecentMenu must
        /// already exist, which BuildMenu ensures, because the method calls Clear on it.
        /// </summary>
        public void ReadRecentMenuXml(String szXmlFile) {
            if (!Directory.Exists(Common.Application.Configuration.AppUserDirectory)) {
                Directory.CreateDirectory(Common.Application.Configuration.AppUserDirectory);
            }

            // For the file name "ABC_RecentMenu.xml" the path becomes
            // AppUserDirectory\ABC_RecentMenu.xml, and all later XML edits go to this path.
            szRecentFile = Common.Application.Configuration.AppUserDirectory + "\\" + szXmlFile;

            if (File.Exists(szRecentFile)) {
                FileInfo fileInfo = new FileInfo(szRecentFile);

                // A file of 20 bytes or less is treated as holding no entries and is written anew.
                if (fileInfo.Length <= 20) {
                    xmlRecentMenu.Clear();
                    FileDelete(szRecentFile);
                    WriteRecentMenuXml(xmlRecentMenu);
                } else {
                    // Reads every code element at any depth and drops empty texts and repeats, so
                    // a file listing A, B, A yields [A, B].
                    try {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(szRecentFile);
                        XmlNode root = doc.DocumentElement;
                        XmlNodeList nodeList = root.SelectNodes("//code");
                        xmlRecentMenu.Clear();
                        foreach (XmlNode node in nodeList) {
                            if (string.IsNullOrEmpty(node.InnerText))
                                continue;
                            string sAccessMedia = node.InnerText;
                            if (xmlRecentMenu.Contains(sAccessMedia))
                                continue;
                            xmlRecentMenu.Add(sAccessMedia);
                        }
                        doc = null;
                    } catch {
                        File.Delete(szRecentFile);
                        xmlRecentMenu.Clear();
                        WriteRecentMenuXml(xmlRecentMenu);
                    }
                }
            } else {
                // When there is no file yet, an empty root element is written so that
                // AddRecentMenu and DeleteRecentMenu can load it later.
                xmlRecentMenu.Clear();
                WriteRecentMenuXml(xmlRecentMenu);
            }
        }

        /// <summary>
        /// Overwrites szRecentFile with a UTF-8 declaration and one code element per entry under
        /// root, keeping the list order. The parameter hides the recentMenu field inside this
        /// method.
        /// </summary>
        public void WriteRecentMenuXml(List<string> recentMenu) {
            XmlDocument doc = new XmlDocument();

            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", ""));

            XmlNode rootNode = doc.CreateElement("root");
            doc.AppendChild(rootNode);

            foreach (string menu in recentMenu) {
                XmlNode element = doc.CreateElement("code");
                element.InnerText = menu;
                rootNode.AppendChild(element);
            }
            doc.Save(szRecentFile);
            doc = null;
        }

        /// <summary>
        /// Appends a code element at the end of root, which makes it the newest entry. The file
        /// must already exist with a top element named root, as ReadRecentMenuXml guarantees;
        /// otherwise Load or AppendChild throws.
        /// </summary>
        public void AddRecentMenu(string code) {
            XmlDocument doc = new XmlDocument();

            doc.Load(szRecentFile);
            XmlNode rootNode = doc.SelectSingleNode("root");

            XmlElement elem = doc.CreateElement("code");
            elem.InnerText = code;
            rootNode.AppendChild(elem);

            doc.Save(szRecentFile);
            doc = null;
        }

        /// <summary>
        /// Removes the first code element whose text equals the row's menu_cd and saves the file.
        /// When no element matches, the file is saved unchanged. Run calls this overload when
        /// evicting the oldest entry.
        /// </summary>
        public void DeleteRecentMenu(DataRow r) {
            string code = r["menu_cd"].ToString();

            XmlDocument doc = new XmlDocument();
            doc.Load(szRecentFile);
            XmlNode root = doc.DocumentElement;
            XmlNodeList nodeList = root.SelectNodes("//code");

            XmlNode targetNode = null;
            foreach (XmlNode node in nodeList) {
                if (string.IsNullOrEmpty(node.InnerText))
                    continue;

                if (node.InnerText == code) {
                    targetNode = node;
                    break;
                }
            }

            if (targetNode != null)
                root.RemoveChild(targetNode);

            doc.Save(szRecentFile);
            doc = null;
        }

        /// <summary>
        /// Performs the same removal keyed by a menu code string. Run uses it to take an existing
        /// entry out before adding it again at the end.
        /// </summary>
        public void DeleteRecentMenu(string code) {
            XmlDocument doc = new XmlDocument();
            doc.Load(szRecentFile);
            XmlNode root = doc.DocumentElement;
            XmlNodeList nodeList = root.SelectNodes("//code");

            XmlNode targetNode = null;
            foreach (XmlNode node in nodeList) {
                if (string.IsNullOrEmpty(node.InnerText))
                    continue;

                if (node.InnerText == code) {
                    targetNode = node;
                    break;
                }
            }

            if (targetNode != null)
                root.RemoveChild(targetNode);

            doc.Save(szRecentFile);
            doc = null;
        }

        /// <summary>
        /// Loads the menu table for product "IBC" and resets recentMenu and xmlRecentMenu to new
        /// empty lists. Both menu properties get the same unfiltered table, so hidden rows stay
        /// visible to GetMenuName and to the recent list. Returns false when Execute returns
        /// non-zero or anything in the try block throws.
        /// </summary>
        public bool BuildMenu() {
            try {
                GeneralDictionary gdResult;
                GeneralDictionary gdParams = new GeneralDictionary();
                recentMenu = new List<DataRow>();

                xmlRecentMenu = new List<string>();
                gdParams["product_cd"] = "IBC";

                // A non-zero result from Execute means failure. The lists have already been reset
                // by then, but the menu tables keep their earlier values.
                if (I_BLS.Execute("DBS메뉴조회", gdParams, out gdResult) != 0)
                    return false;

                DataTable tables;
                I_BLS.GetDBSResult(gdResult, out tables);

                DT_전체메뉴 = tables;
                DT_전체메뉴2 = tables;

                return true;

            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
                return false;
            }
        }

        /// <summary>
        /// Performs the same load for a given product code. Here DT_전체메뉴 ends up as a separate copy
        /// holding only rows with menu_view_yn = 'Y', while DT_전체메뉴2 keeps every row for Run.
        /// </summary>
        public bool BuildMenu(string product_cd) {
            try {
                GeneralDictionary gdResult;
                GeneralDictionary gdParams = new GeneralDictionary();
                recentMenu = new List<DataRow>();

                xmlRecentMenu = new List<string>();
                gdParams["product_cd"] = product_cd;

                if (I_BLS.Execute("DBS메뉴조회", gdParams, out gdResult) != 0)
                    return false;

                DataTable tables;
                I_BLS.GetDBSResult(gdResult, out tables);

                DT_전체메뉴 = tables;
                DT_전체메뉴2 = tables;

                // The RowFilter is set on the shared table's DefaultView, and ToTable copies the
                // filtered rows into a new table. DT_전체메뉴2 still points at the original table,
                // with that filter left on its view.
                DT_전체메뉴.DefaultView.RowFilter = "menu_view_yn = 'Y'";
                DT_전체메뉴 = DT_전체메뉴.DefaultView.ToTable();

                return true;

            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Resets the permission columns and syncs the server-side permission rows for the
        /// session's user and contract. It then loads DT_권한 and DT_서비스권한 and refreshes the user's
        /// menus and recent list. It must run after BuildMenu, since it writes columns on both menu
        /// tables.
        /// </summary>
        public void 권한구성() {

            // Each column is removed and added again with "Y", so every row starts as permitted
            // before the auth_cd pass below.
            DataHelper.DataTable_DeleteColumn(DT_전체메뉴, "권한여부");
            DataHelper.DataTable_AddColumn(DT_전체메뉴, "권한여부", "Y");

            DataHelper.DataTable_DeleteColumn(DT_전체메뉴2, "권한여부");
            DataHelper.DataTable_AddColumn(DT_전체메뉴2, "권한여부", "Y");

            DataHelper.DataTable_DeleteColumn(DT_전체메뉴, "서비스권한여부");
            DataHelper.DataTable_AddColumn(DT_전체메뉴, "서비스권한여부", "Y");

            DataHelper.DataTable_DeleteColumn(DT_전체메뉴2, "서비스권한여부");
            DataHelper.DataTable_AddColumn(DT_전체메뉴2, "서비스권한여부", "Y");

            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);

            // With no active session, the user-specific steps are skipped and the my-menu table is
            // emptied.
            if (su == null) {
                DT_마이메뉴.Clear();
                DT_마이메뉴.AcceptChanges();
            } else {
                // If the server reports no base or user permission rows yet, or if the check call
                // fails, those rows are loaded first; the results of the loads are not checked.
                if (!기본메뉴권한적재여부()) {
                    기본메뉴권한적재();
                }
                if (!유저메뉴권한적재여부()) {
                    유저메뉴권한적재();
                }

                DataTable 기본권한메뉴변경분;
                DataTable 유저권한메뉴변경분;
                DataSet serviceResult;

                // Each menu the server reports as changed is added to the base permission set, one
                // call per row, passing its menu_cd and menu_type_id.
                기본권한메뉴변경분 = 기본권한메뉴변경여부();

                if (기본권한메뉴변경분.Rows.Count > 0) {
                    foreach (DataRow r in 기본권한메뉴변경분.Rows) {
                        GeneralDictionary info = new GeneralDictionary();
                        info["menu_cd"] = r["menu_cd"];
                        info["menu_type_id"] = r["menu_type_id"];
                        기본권한메뉴추가적재(info);
                    }
                }

                // The same step runs for the user's own permission set.
                유저권한메뉴변경분 = 유저권한메뉴변경여부();

                if (유저권한메뉴변경분.Rows.Count > 0) {
                    foreach (DataRow r in 유저권한메뉴변경분.Rows) {
                        GeneralDictionary info = new GeneralDictionary();
                        info["menu_cd"] = r["menu_cd"];
                        info["menu_type_id"] = r["menu_type_id"];
                        유저권한메뉴추가적재(info);
                    }
                }

                DT_권한 = new DataTable();
                // DT_권한 is the table CheckAuth reads; it holds the menu settings for su.UID within
                // the session's contract.
                DT_권한 = 메뉴설정조회(su.UID);

                DataTable dt = su.RALDATEC.DT_R_CIB000040_1.Copy();

                DataRow[] rows;

                // Rows with a non-empty auth_cd start as "N" in 권한여부. Run then decides access for
                // those menus through CMSHelper.메뉴권한체크.
                rows = DT_전체메뉴.Select("auth_cd <> ''");
                foreach (DataRow r in rows)
                    r["권한여부"] = "N";

                GeneralDictionary items = new GeneralDictionary();
                items["bank_user_id"] = su.UID;

                // When ExecuteAUX returns a negative value, DT_서비스권한 keeps whatever table it held
                // before.
                if (!(I_BLS.I_DBS.ExecuteAUX("이용자화면권한조회", items, out serviceResult, true, "") < 0)) {

                    DT_서비스권한 = serviceResult.Tables[0];
                }

                dt.Dispose();

                // Refreshing with SendEvent true notifies the user menu list screen after the new
                // permissions are in place.
                사용자메뉴목록조회(true);
            }
        }
        /// <summary>
        /// Rebuilds recentMenu from the user's XML file and replaces DT_마이메뉴 from the server, and
        /// returns without changes when no session is active. With SendEvent set, the user menu
        /// list screen receives a change event.
        /// </summary>
        public void 사용자메뉴목록조회(bool SendEvent) {
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);

            if (su == null)
                return;

            recentMenu.Clear();
            // The file is named after the bank user id, for example "ABC_RecentMenu.xml" for user
            // ABC, so each user keeps a separate list.
            ReadRecentMenuXml(su.RALDATEC.IBFSession.BANK_USER_ID + "_RecentMenu.xml");
            // Rows are matched against DT_전체메뉴 in file order, so the list stays oldest first. A
            // code with no row there, such as a hidden menu after BuildMenu(string), is left out
            // of recentMenu but stays in the file.
            foreach (string menucd in xmlRecentMenu) {
                foreach (DataRow r in DT_전체메뉴.Rows) {
                    if (r["menu_cd"].ToString() == menucd) {
                        recentMenu.Add(r);
                    }
                }
            }

            GeneralDictionary gdParams;
            gdParams = new GeneralDictionary();
            gdParams.Clear();

            gdParams["uid"] = su.UID;
            gdParams["product_cd"] = DRADEREXCode.메뉴.제품코드.IBF;

            // Get마이메뉴 returns an empty table when the service call fails, which sets isRegMymenu
            // to false below.
            DataTable 마이메뉴 = Get마이메뉴();

            if (DT_마이메뉴 != null)
                DT_마이메뉴.Dispose();

            DT_마이메뉴 = 마이메뉴;

            if (DT_마이메뉴.Rows.Count > 0) {
                isRegMymenu = true;
            } else {
                isRegMymenu = false;
            }
            
            if (SendEvent) {
                ScreenEventArgs sea = new ScreenEventArgs();
                sea.TargetScreenCode = DRADEREXCode.화면.코드.사용자메뉴목록;
                sea.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.사용자메뉴목록변경;
                I_BLS.I_SCM.OnSendScreen(sea);
            }

        }

        /// <summary>
        /// True when menuCd equals the menu_cd of any row in DT_마이메뉴, and false without scanning
        /// while isRegMymenu is false.
        /// </summary>
        public bool isRegMymenuMenuCd(string menuCd) {
            if (!isRegMymenu)
                return false;
            foreach (DataRow r in DT_마이메뉴.Rows) {
                if (menuCd == r["menu_cd"].ToString())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the menu_nm of the first DT_전체메뉴 row with this code, or an empty string. Hidden
        /// menus are not found after BuildMenu(string).
        /// </summary>
        public string GetMenuName(string menuCd) {
            foreach (DataRow r in DT_전체메뉴.Rows) {
                if (menuCd == r["menu_cd"].ToString())
                    return r["menu_nm"].ToString();
            }
            return "";
        }

        /// <summary>
        /// Returns the idx of the first matching my-menu row, or -1. The cast unboxes, so the idx
        /// column must hold Int32 values or the cast throws InvalidCastException.
        /// </summary>
        public int GetMyMenuIdx(string menuCd) {
            if (!isRegMymenu)
                return -1;
            foreach (DataRow r in DT_마이메뉴.Rows) {
                if (menuCd == r["menu_cd"].ToString())
                    return (int)r["idx"];
            }
            return -1;
        }

        /// <summary>
        /// Reads the caller's TargetCallerScreenCode before closing the caller, then opens that
        /// screen through RunScreen. An empty code, the main screen code, or a null caller opens
        /// nothing and returns Success.
        /// </summary>
        public RunMenuInfo RunPrevScreen(FAF.Screen.Base.Interface.IScreenBase i_sb, bool bClose) {
            string szTargetScreenCode;
            if (i_sb != null) {
                szTargetScreenCode = i_sb.TargetCallerScreenCode;
                if (bClose)
                    i_sb.CloseScreen();
            } else
                szTargetScreenCode = string.Empty;

            if (!string.IsNullOrEmpty(szTargetScreenCode) && !szTargetScreenCode.Equals(DRADEREXCode.화면.코드.메인))
                return RunScreen(szTargetScreenCode);
            else
                return RunMenuInfo.Success;
        }

        /// <summary>
        /// The RunMenu overloads look the code up as an exact menu_cd.
        /// </summary>
        public RunMenuInfo RunMenu(FAF.Screen.Base.Interface.IScreenBase SBCaller, string code) {
            ScreenResult SR;
            return RunMenu(SBCaller, code, null, out SR);
        }

        public RunMenuInfo RunMenu(string code) {
            return RunMenu(null, code);
        }

        public RunMenuInfo RunMenu(FAF.Screen.Base.Interface.IScreenBase SBCaller, string code, ScreenOption SO, out ScreenResult SR) {
            return Run(SBCaller, code, true, false, SO, out SR);
        }

        public RunMenuInfo RunMenu(string code, ScreenOption SO, out ScreenResult SR) {
            return RunMenu(null, code, SO, out SR);
        }

        public RunMenuInfo RunMenuByUpmuCode(string code) {
            ScreenResult SR;
            return Run(null, code, false, false, null, out SR);
        }

        public RunMenuInfo RunUpmu(FAF.Screen.Base.Interface.IScreenBase SBCaller, string code) {
            ScreenResult SR;
            return RunUpmu(SBCaller, code, null, out SR);
        }

        public RunMenuInfo RunUpmu(string code) {
            return RunUpmu(null, code);
        }

        public RunMenuInfo RunUpmu(FAF.Screen.Base.Interface.IScreenBase SBCaller, string code, ScreenOption SO, out ScreenResult SR) {
            return Run(SBCaller, code, false, true, SO, out SR);
        }

        public RunMenuInfo RunUpmu(string code, ScreenOption SO, out ScreenResult SR) {
            return RunUpmu(null, code, SO, out SR);
        }

        /// <summary>
        /// With bClose set, an already open screen for this code is closed first, so the run opens
        /// a fresh one.
        /// </summary>
        public RunMenuInfo RunScreen(string code, bool bClose, ScreenOption SO, out ScreenResult SR) {
            
            if (bClose) {
                FAF.Screen.Base.Interface.IScreenBase sb;
                if (I_BLS.I_SCM.IsOpened(code, out sb)) {
                    if (sb != null)
                        sb.CloseScreen();
                }
            }
            
            return RunScreen(null, code, SO, out SR);
        }

        /// <summary>
        /// Behaves like the overload above but keeps the caller.
        /// </summary>
        public RunMenuInfo RunScreen(FAF.Screen.Base.Interface.IScreenBase SBCaller, bool bClose, string code, ScreenOption SO, out ScreenResult SR) {

            if (bClose) {
                FAF.Screen.Base.Interface.IScreenBase sb;
                if (I_BLS.I_SCM.IsOpened(code, out sb)) {
                    if (sb != null)
                        sb.CloseScreen();
                }
            }
            
            return RunScreen(SBCaller, code, SO, out SR);
        }


        public RunMenuInfo RunScreen(FAF.Screen.Base.Interface.IScreenBase SBCaller, string code) {
            ScreenResult SR;
            return RunScreen(SBCaller, code, null, out SR);
        }

        public RunMenuInfo RunScreen(string code) {
            return RunScreen(null, code);
        }

        /// <summary>
        /// Runs the code as a menu. If Run reports CodeNotExist, either because no menu row exists
        /// or because the row is hidden, the code is loaded directly as a screen code. All other
        /// results are passed through unchanged.
        /// </summary>
        public RunMenuInfo RunScreen(FAF.Screen.Base.Interface.IScreenBase SBCaller, string code, ScreenOption SO, out ScreenResult SR) {
            SR = null;

            // The caller's hash code is stored only when the option has none yet, so a value set
            // earlier wins. The caller's alias is always overwritten.
            if (SBCaller != null) {
                if (SO == null)
                    SO = new ScreenOption();

                object o = SO.Data.ValueObject("TargetScreenHashCode");

                if (o == null)
                {
                    SO.Data["TargetScreenHashCode"] = (object)SBCaller.GetHashCode();
                }

                SO.Data["TargetScreenCodeAlias"] = SBCaller.ScreenCodeAlias;
            }
            RunMenuInfo rtnInfo = RunMenu(SBCaller, code, SO, out SR);

            // The fallback load gets IApplication in its options, as Run's loads do, and runs
            // PostMenu on success. A failed load becomes RunningError.
            if (rtnInfo == RunMenuInfo.CodeNotExist) {
                if (SO == null)
                    SO = new ScreenOption();
                SO.Data["IApplication"] = I_APP;
                if (I_BLS.I_SCM.Load(SBCaller, code, SO, ref SR) == ScreenLoadInfo.Success) {
                    PostMenu(code, SR);
                    return RunMenuInfo.Success;
                } else
                    return RunMenuInfo.RunningError;
            } else
                return rtnInfo;
        }

        public RunMenuInfo RunScreen(string code, ScreenOption SO, out ScreenResult SR) {
            return RunScreen(null, code, SO, out SR);
        }


        /// <summary>
        /// These values are compared with the lowercased scheme of a menu_uri.
        /// </summary>
        public static class URIScheme {
            public static readonly string SCM = "scm";
            public static readonly string BLS = "bls";
        }

        /// <summary>
        /// Doubles single quotes so a code can sit inside a quoted DataTable filter; for example,
        /// A'B becomes A''B. A null value passes through as null.
        /// </summary>
        private static string EscapeFilterValue(string value) {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up the code, then runs the permission, service, certificate and auth-code checks
        /// in that order. For an scm URI it loads the named screen and moves the menu to the end of
        /// the recent list. Any exception, such as a malformed URI or a non-numeric level, is
        /// traced and returned as Exception.
        /// </summary>
        public RunMenuInfo Run(FAF.Screen.Base.Interface.IScreenBase SBCaller, string code, bool bMenuCode, bool bUseUpmuCode,
              ScreenOption SO, out ScreenResult SR) {
            SR = null;

            System.Diagnostics.Trace.WriteLine(string.Format("***** MenuCode : {0} ******", code));

            try {
                // INSERVICE skips the menu table and all the checks and is loaded straight as a
                // screen code.
                if (code == "INSERVICE") {
                    if (I_BLS.I_SCM.Load(SBCaller, "INSERVICE", SO, ref SR) == ScreenLoadInfo.Success) {
                        PostMenu("INSERVICE", SR);
                        return RunMenuInfo.Success;
                    }
                    return RunMenuInfo.RunningError;
                }

                DataRow[] rows;
                // A menu code must match menu_cd exactly. Otherwise, any upmu_cd containing the
                // code matches, and when several rows match only the first is used.
                if (bMenuCode) {
                    rows = DT_전체메뉴2.Select(string.Format("menu_cd = '{0}'", EscapeFilterValue(code)));
                    if (rows.Length == 0)
                        return RunMenuInfo.CodeNotExist;
                } else {
                    rows = DT_전체메뉴2.Select(string.Format("upmu_cd LIKE '%{0}%'", EscapeFilterValue(code)));
                    if (rows.Length == 0)
                        return RunMenuInfo.UpmuNotExist;
                }

                DataRow r = rows[0];

                string sMenuTypeID = r["menu_type_id"].ToString();
                // Only URI-type menus can be run; any other menu_type_id gives TypeError.
                if (!sMenuTypeID.Equals(DRADEREXCode.메뉴.유형.URI))
                    return RunMenuInfo.TypeError;

                if (!CheckAuth(code)) {
                    DialogResult result = I_APP.MessageBoxStop("해당화면에 대한 권한이 없습니다.\n총괄관리자 또는 개인 권한을 확인해보시기 바랍니다.");

                    return RunMenuInfo.AuthorityViolation;
                }

                //서비스권한체크
                DataRow[] SColor = DT_서비스권한.Select("서비스여부='Y' AND 모듈코드='" + EscapeFilterValue(code) + "' AND 서비스코드<>'99999999'");

                // Several service rows may cover one module. onoff takes each row's 메뉴권한여부 until
                // one is "Y", and the run is blocked only if the last value read is exactly "N".
                // For example, rows N then Y pass, and rows Y then N also pass because the loop
                // stops at Y. svrModule keeps the 연결모듈코드 of the last INSN or INSC row seen before
                // the loop stops.
                if (SColor.Length > 0)
                {

                    string onoff = "N";
                    string svrModule = string.Empty;
                    string svrName = SColor[0]["서비스명"].ToString();

                    foreach (DataRow gr in SColor)
                    {
                        onoff = gr["메뉴권한여부"].ToString();

                        if (gr["서비스코드"].ToString().Contains("INSN") || gr["서비스코드"].ToString().Contains("INSC"))
                            svrModule = gr["연결모듈코드"].ToString();

                        if (onoff.Equals("Y"))
                            break;
                    }

                    if (onoff.Equals("N"))
                    {
                        서비스명 = svrName;
                        메세지 = "서비스권한 없음";
                        권한명 = "서비스 권한";
                        DialogResult result = I_APP.MessageBoxYn("요청한 서비스를 이용하려면 상품가입이 필요합니다.\n상품 개요 및 안내를 보시겠습니까?\n\n◆ 관련상품명 : " + svrName);

                        // On Yes, the main screen receives a menu-run event for svrModule; the
                        // requested run itself is still refused.
                        if (result == DialogResult.Yes)
                        {
                            ScreenEventArgs sea = new ScreenEventArgs();
                            sea.TargetScreenCode = DRADEREXCode.화면.코드.메인;
                            sea.Data["menu_cd"] = svrModule;
                            sea.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.메뉴실행;
                            I_BLS.I_SCM.OnSendScreen(sea);
                        }

                        return RunMenuInfo.AuthorityViolation;
                    }
                }

                string sAuthYN = r["권한여부"].ToString(), sAuthCode = r["auth_cd"].ToString(), sAuthName = r["auth_nm"].ToString();
                string SignCertuse = r["cert_need_yn"].ToString();

                // Menus flagged cert_need_yn = "Y" are refused for login type "9", and the main
                // screen is asked for a certificate login instead. This step dereferences the
                // session, so running such a menu without one throws and returns Exception.
                if (!string.IsNullOrEmpty(SignCertuse) && SignCertuse.Equals("Y"))
                {
                    SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);

                    if (su.RALDATEC.로그인유형.Equals("9"))
                    {
                        ScreenEventArgs sea = new ScreenEventArgs();
                        sea.TargetScreenCode = DRADEREXCode.화면.코드.메인;
                        sea.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.인증서로그인요청;
                        I_BLS.I_SCM.OnSendScreen(sea);

                        메세지 = "인증서 로그인 필요";
                        서비스명 = string.Empty;
                        권한명 = "인증서 로그인";

                        return RunMenuInfo.AuthorityViolation;
                    }
                }

                // Menus with an auth code are checked by CMSHelper.메뉴권한체크, unless the caller's
                // ScreenCode is 결재_확인, 결재_승인 or 예약거래승인취소, which skip the check.
                if (!string.IsNullOrEmpty(sAuthCode))
                {
                    메세지 = string.Empty;

                    if (SBCaller != null && !string.IsNullOrEmpty(SBCaller.ScreenCode) &&
                       (SBCaller.ScreenCode.Equals(DRADEREXCode.화면.코드.결재_확인) ||
                        SBCaller.ScreenCode.Equals(DRADEREXCode.화면.코드.결재_승인) ||
                        SBCaller.ScreenCode.Equals(DRADEREXCode.화면.코드.예약거래승인취소)
                        ))
                    {
                        sAuthYN = "Y";
                    }
                    else
                    {
                        string MSG;

                        if (CMSHelper.메뉴권한체크(I_BLS, sAuthCode, "", out MSG))
                        {
                            sAuthYN = "Y";
                        }
                        else
                        {
                            메세지 = MSG;
                            서비스명 = string.Empty;
                            권한명 = sAuthName;

                            I_APP.MessageBoxStop(MSG);

                            return RunMenuInfo.AuthorityViolation;

                        }
                    }

                }

                string menu_cd = r["menu_cd"].ToString();
                string menu_nm = r["menu_nm"].ToString();
                string menu_desc = r["menu_desc"].ToString();
                string menu_uri = r["menu_uri"].ToString();
                string menu_view_yn = r["menu_view_yn"].ToString();
                // Level values are parsed from text and cast to ScreenLevelInfo below; a
                // non-numeric value throws and ends in Exception.
                int menu_lvl_fr = System.Convert.ToInt32(r["menu_lvl_fr"].ToString());
                int menu_lvl_to = System.Convert.ToInt32(r["menu_lvl_to"].ToString());

                UriBuilder ubUri = new UriBuilder(menu_uri);
                string szScheme = ubUri.Scheme.ToLower();
                string szQuery = ubUri.Query;
                if (szQuery.Length > 0)
                    szQuery = szQuery.Substring(1);

                if (szScheme == URIScheme.SCM) {
                    if (SO == null)
                        SO = new ScreenOption();

                    // set option values
                    string[] pa = szQuery.Split(new char[] { '&' }, StringSplitOptions.RemoveEmptyEntries);
                    // Each pair is split on "=". A part without "=" is skipped, both sides are
                    // unescaped, and only the first two pieces count, so "a=1" sets a to "1" and
                    // "b=x%20y" sets b to "x y". These values overwrite same-named keys the caller
                    // already put in SO.
                    foreach (string KeyValueStr in pa) {
                        string[] KeyValue = KeyValueStr.Split(new char[] { '=' }, StringSplitOptions.None);
                        if (KeyValue.Length < 2) {
                            continue;
                        }

                        SO.Data[Uri.UnescapeDataString(KeyValue[0])] = Uri.UnescapeDataString(KeyValue[1]);
                    }

                    SO.Data["IApplication"] = I_APP;
                    // Only RunUpmu passes bUseUpmuCode, so RunMenuByUpmuCode finds rows the same
                    // way but does not hand the code on.
                    if (!bMenuCode & bUseUpmuCode)
                        SO.Data["@upmu_cd"] = code;

                    // The alias is registered under menu_cd before the visibility check. It is
                    // therefore in place even when a hidden menu returns CodeNotExist and
                    // RunScreen falls back to loading the code directly.
                    ScreenAliasInfo SAI = new ScreenAliasInfo();
                    SAI.ScreenCodeAlias = menu_cd;
                    SAI.ScreenCode = ubUri.Host.ToUpper();
                    SAI.ScreenName = string.Format("{0}", menu_nm);
                    SAI.ScreenDescription = menu_desc;
                    SAI.ScreenLevelFrom = (ScreenLevelInfo)menu_lvl_fr;
                    SAI.ScreenLevelTo = (ScreenLevelInfo)menu_lvl_to;

                    I_BLS.I_SCM.RegisterScreenAliasInfo(menu_cd, SAI);

                    // By menu code, hidden menus report CodeNotExist; upmu lookups can still run
                    // them.
                    if (bMenuCode && !menu_view_yn.Equals("Y"))
                        return RunMenuInfo.CodeNotExist;

                    // Screens at Secure level or above need a session. Without one, the main
                    // screen is asked to log in with the menu code attached, and the call returns
                    // Success without loading anything.
                    if (SAI.ScreenLevelFrom >= ScreenLevelInfo.Secure) {
                        SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);

                        if (su == null) {
                            ScreenEventArgs sea = new ScreenEventArgs();
                            sea.TargetScreenCode = DRADEREXCode.화면.코드.메인;
                            sea.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.로그인요청;
                            sea.Data["메뉴코드"] = menu_cd;
                            I_BLS.I_SCM.OnSendScreen(sea);
                            return RunMenuInfo.Success;
                        }
                    }

                    RALDATECLog.SendServerLog_Menu(menu_cd);

                    // A successful load updates the recent list. A failed load returns
                    // RunningError and leaves the list unchanged.
                    if (I_BLS.I_SCM.Load(SBCaller, menu_cd, SO, ref SR) == ScreenLoadInfo.Success) {
                        PostMenu(menu_cd, SR);

                        bool first = true;
                        int index = 0;

                        // index ends at this menu's position in recentMenu, or at Count when the
                        // menu is absent.
                        foreach (DataRow r1 in recentMenu)
                        {

                            if (r1["menu_cd"].ToString() == r["menu_cd"].ToString())
                            {
                                first = false;
                                break;
                            }
                            index++;
                        }

                        if (first)
                        {
                            // Evicts the oldest entries from both file and list until fewer than
                            // 15 remain. With exactly 15 entries one is removed, so the list
                            // returns to 15 after the add.
                            if (recentMenu.Count >= 15)
                            {
                                for (int i = 0; i < 15; i++)
                                {
                                    DeleteRecentMenu(recentMenu[0]);
                                    recentMenu.RemoveAt(0);
                                    if (recentMenu.Count < 15)
                                        break;
                                }
                            }
                            recentMenu.Add(r);
                            AddRecentMenu(menu_cd);
                        }

                        else
                        {
                            // An existing entry is moved to the end: it is removed from the file
                            // and the list at its old place, then appended. For example, A, B, C
                            // with B run becomes A, C, B.
                            DeleteRecentMenu(menu_cd);
                            recentMenu.RemoveAt(index);
                            recentMenu.Add(r);
                            AddRecentMenu(menu_cd);
                        }

                        return RunMenuInfo.Success;
                    } else
                        return RunMenuInfo.RunningError;
                }

                if (szScheme == URIScheme.BLS) {
                }

                // Every URI whose scheme is not scm returns SchemeError here.
                return RunMenuInfo.SchemeError;

            } catch (Exception e) {
                Trace.WriteLine(e.ToString());
                return RunMenuInfo.Exception;
            }
        }
        /// <summary>
        /// Runs the per-screen notice step after a successful load. The flag makes any call that
        /// arrives while one is still running return at once, and finally clears the flag even if
        /// the step throws.
        /// </summary>
        protected void PostMenu(string menu_cd, ScreenResult screenResult) {
            if (_bProcessPostMenu)
                return;

            try {
                _bProcessPostMenu = true;
                화면별공지사항(menu_cd, screenResult);
            } finally {
                _bProcessPostMenu = false;
            }
        }

        protected void 화면별공지사항(string menu_cd, ScreenResult screenResult) {
            ScreenOption so = new ScreenOption();
            string 개인유저 = DateHelper.CurrentDate();

            so.Data["menu_cd"] = menu_cd;
        }

        private bool _bProcessPostMenu = false;

        /// <summary>
        /// Fetches the menus for one product and menu index. On a failed call, the empty table
        /// created here is returned.
        /// </summary>
        public DataTable GetMenu(string product_cd, string menu_idx) {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            DataTable table = new DataTable();

            gdParams.Clear();
            gdParams["product_cd"] = product_cd;
            gdParams["menu_idx"] = menu_idx;

            if (I_BLS.Execute("DBS업무별메뉴조회", gdParams, out gdResult) != 0)
                return table;

            I_BLS.GetDBSResult(gdResult, out table);

            return table;
        }
        /// <summary>
        /// Fetches the session user's my-menu rows for the contract and returns an empty table when
        /// the call fails. It requires an active session.
        /// </summary>
        public DataTable Get마이메뉴() {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            DataTable table = new DataTable();

            gdParams.Clear();

            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("마이메뉴조회", gdParams, out gdResult) != 0)
                return table;

            I_BLS.GetDBSResult(gdResult, out table);
            return table;
        }

        /// <summary>
        /// Adds the session user and contract ids to the caller's dictionary, which changes that
        /// dictionary itself. On success it reloads the my-menu list and sends the change event.
        /// Returns -1 on failure and 0 on success.
        /// </summary>
        public int 마이메뉴등록(GeneralDictionary gdParams) {
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("마이메뉴등록", gdParams, out gdResult) != 0) {
                return -1;
            }
            사용자메뉴목록조회(true);

            return 0;
        }

        /// <summary>
        /// Follows the same pattern as 마이메뉴등록 for removal.
        /// </summary>
        public int 마이메뉴삭제(GeneralDictionary gdParams) {
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("마이메뉴삭제", gdParams, out gdResult) != 0) {
                return -1;
            }
            사용자메뉴목록조회(true);

            return 0;
        }

        /// <summary>
        /// Follows the same pattern as 마이메뉴등록 for updates.
        /// </summary>
        public int 마이메뉴수정(GeneralDictionary gdParams) {
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("마이메뉴수정", gdParams, out gdResult) != 0) {
                return -1;
            }
            사용자메뉴목록조회(true);

            return 0;
        }

        /// <summary>
        /// Allows by default: a menu with no row in DT_권한 passes. It is refused only when a
        /// matching row has user_auth or master_auth set to "N"; for example, user_auth "Y" with
        /// master_auth "N" refuses. Every matching row is checked, not just the first.
        /// </summary>
        public bool CheckAuth(string menu_cd)
        {

            foreach (DataRow r in DT_권한.Rows)
            {
                if (r["menu_cd"].ToString() == menu_cd)
                {
                    if (r["user_auth"].ToString() == "N" || r["master_auth"].ToString() == "N")
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Lists the users of the session's contract and returns an empty table on failure.
        /// </summary>
        public DataTable 기업유저목록조회() {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            DataTable table = new DataTable();
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("기업유저목록조회", gdParams, out gdResult) != 0)
                return table;

            I_BLS.GetDBSResult(gdResult, out table);
            return table;
        }

        /// <summary>
        /// Fetches menu settings for the given user id within the session's contract. The string
        /// "기본메뉴" is passed on as the id like any other value. Returns an empty table on failure.
        /// </summary>
        public DataTable 메뉴설정조회(string userId) {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            DataTable table = new DataTable();

            gdParams.Clear();

            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            if (userId == "기본메뉴") {
                gdParams["bank_user_id"] = "기본메뉴";
            } else {
                gdParams["bank_user_id"] = userId;
            }
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("메뉴설정조회", gdParams, out gdResult) != 0)
                return table;

            I_BLS.GetDBSResult(gdResult, out table);
            return table;


        }

        /// <summary>
        /// The caller supplies the other parameters, and only contract_id is added. Returns -1 on
        /// failure and 0 on success, and does not refresh any local table.
        /// </summary>
        public int 메뉴권한수정(GeneralDictionary gdParams) {
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("메뉴권한수정", gdParams, out gdResult) != 0) {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Works like 메뉴권한수정, but for the base permission set.
        /// </summary>
        public int 기본메뉴권한수정(GeneralDictionary gdParams) {
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("기본메뉴권한수정", gdParams, out gdResult) != 0) {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// True only when the call succeeds and returns at least one row. A failed call also yields
        /// false, which makes 권한구성 run the load.
        /// </summary>
        public bool 기본메뉴권한적재여부() {
            bool a = false;
            GeneralDictionary gdResult;
            GeneralDictionary gdParams = new GeneralDictionary();
            DataTable table = new DataTable();
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("기본메뉴권한적재여부", gdParams, out gdResult) != 0)
                return false;
            I_BLS.GetDBSResult(gdResult, out table);

            if (table.Rows.Count > 0) {
                a = true;
            } else {
                a = false;
            }

            return a;
        }

        /// <summary>
        /// Performs the same check for the session user within the contract.
        /// </summary>
        public bool 유저메뉴권한적재여부() {
            bool a = false;
            GeneralDictionary gdResult;
            GeneralDictionary gdParams = new GeneralDictionary();
            DataTable table = new DataTable();
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("유저메뉴권한적재여부", gdParams, out gdResult) != 0)
                return false;
            I_BLS.GetDBSResult(gdResult, out table);

            if (table.Rows.Count > 0) {
                a = true;
            } else {
                a = false;
            }

            return a;
        }
        /// <summary>
        /// Returns -1 on a failed call and 0 otherwise; 권한구성 ignores the result.
        /// </summary>
        public int 기본메뉴권한적재() {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("기본메뉴권한적재", gdParams, out gdResult) != 0) {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Loads the user's permission rows for the contract. Returns -1 on a failed call and 0
        /// otherwise, and 권한구성 ignores the result.
        /// </summary>
        public int 유저메뉴권한적재() {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("유저메뉴권한적재", gdParams, out gdResult) != 0) {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Returns the menus the server reports as changed for the base set. A failed call returns
        /// the new empty table, so the loop in 권한구성 does nothing.
        /// </summary>
        public DataTable 기본권한메뉴변경여부() {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            DataTable dt = new DataTable();

            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;

            if (I_BLS.Execute("기본권한메뉴변경여부", gdParams, out gdResult) != 0) {
                return dt;
            }
            I_BLS.GetDBSResult(gdResult, out dt);
            return dt;
        }

        /// <summary>
        /// Returns the changed menus for the session user's set, or the empty table on a failed
        /// call.
        /// </summary>
        public DataTable 유저권한메뉴변경여부() {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            DataTable dt = new DataTable();

            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;

            if (I_BLS.Execute("유저권한메뉴변경여부", gdParams, out gdResult) != 0) {
                return dt;
            }
            I_BLS.GetDBSResult(gdResult, out dt);

            return dt;
        }


        /// <summary>
        /// Adds one menu to the base set, copying menu_cd and menu_type_id from info and the ids
        /// from the session. Returns -1 on failure.
        /// </summary>
        public int 기본권한메뉴추가적재(GeneralDictionary info) {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;

            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;
            gdParams["menu_cd"] = info["menu_cd"];
            gdParams["menu_type_id"] = info["menu_type_id"];

            if (I_BLS.Execute("기본권한메뉴추가적재", gdParams, out gdResult) != 0) {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Adds one menu to the user's set in the same way, returning -1 on failure.
        /// </summary>
        public int 유저권한메뉴추가적재(GeneralDictionary info) {
            GeneralDictionary gdParams = new GeneralDictionary();
            GeneralDictionary gdResult;
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            gdParams["bank_user_id"] = su.RALDATEC.IBFSession.BANK_USER_ID;
            gdParams["contract_id"] = su.RALDATEC.IBFSession.CONTRACT_ID;
            gdParams["menu_cd"] = info["menu_cd"];
            gdParams["menu_type_id"] = info["menu_type_id"];

            if (I_BLS.Execute("유저권한메뉴추가적재", gdParams, out gdResult) != 0) {
                return -1;
            }

            return 0;
        }
        #endregion

    }
}
