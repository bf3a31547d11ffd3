/*
 * Writes optional query-debug logs under CMSPATH\LOG, with all state held in static fields shared
 * by every caller. toggleQueryDebug flips the on/off flag. Switching on while SENDODBC_QUERY_LOG
 * is empty starts a one-hour timer that turns debugging off and deletes the LOG folder; a
 * non-empty value instead becomes the table filter and stops that timer. Both writeDebugLog
 * overloads do nothing while debugging is off; otherwise they pass the text to writeLogFile, which
 * applies the filter, picks a file name and appends a time-stamped entry. With an empty CMSPATH
 * the folder path is just \LOG.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace DRADEREX.Common.Utility
{
    public class QueryDebugHelper
    {
        // 쿼리 디버깅 여부
        private static bool _isQueryDebug = false;

        /// <summary>
        /// Table filter copied from SENDODBC_QUERY_LOG. Empty logs every table, "ALL" also logs
        /// every table but into per-table ERP_ files, and any other value logs only the table of
        /// that name.
        /// </summary>
        private static string _sTableNm = string.Empty;
        private static System.Timers.Timer _suicideTimer;

        public static string SENDODBC_QUERY_LOG
        {
            get
            {
                return _sendodbcQueryLog;
            }

            set
            {
                _sendodbcQueryLog = value;
            }
        }
        private static string _sendodbcQueryLog = string.Empty;

        public static string CMSPATH
        {
            get
            {
                return _cmsPath;
            }

            set
            {
                _cmsPath = value;
            }
        }
        private static string _cmsPath = string.Empty;

        /// <summary>
        /// Switching off changes only the flag. A running timer keeps counting, and an earlier
        /// table filter stays set, so it still applies the next time debugging is switched on.
        /// </summary>
        public static bool toggleQueryDebug()
        {
            _isQueryDebug = !_isQueryDebug;

            // 만약 QueryDebug = ON 일경우, 자체로그일경우 -> 자살 타이머 start
            // SendOdbc 로그일경우 -> sendodbc 전송쿼리로그 생성.
            if (_isQueryDebug)
            {
                if(string.IsNullOrEmpty(_sendodbcQueryLog))
                {
                    suicideTimerStart();
                }
                else
                {
                    _sTableNm = _sendodbcQueryLog;
                    if (_suicideTimer != null) _suicideTimer.Stop();
                }
            }

            return _isQueryDebug;
        }

        private static void suicideTimerStart()
        {
            if (_suicideTimer == null)
            {
                _suicideTimer = new System.Timers.Timer();
                _suicideTimer.Interval = 60000 * 60; // 60분 뒤 자살실행.
                _suicideTimer.Elapsed += new System.Timers.ElapsedEventHandler(suicideTimerElapse);
            }
            // Start on an enabled System.Timers.Timer does not restart its countdown, so the timer
            // is stopped first and every switch-on gets a full 3,600,000 ms.
            if (_suicideTimer.Enabled)
            {
                _suicideTimer.Stop();
            }

            _suicideTimer.Start();            
        }

        private static void suicideTimerElapse(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Runs on a thread-pool thread. The timer repeats by default, so it is stopped only
            // after the flag is cleared and the LOG folder is deleted with all its contents.
            _isQueryDebug = false;            
            DirectoryInfo di = new DirectoryInfo(_cmsPath + "\\LOG");
            if (di.Exists)
                di.Delete(true);
            _suicideTimer.Stop();
        }
        

        /// <summary>
        /// Each element goes on its own line before the joined text is passed to writeLogFile.
        /// </summary>
        public static void writeDebugLog(string[] logArr, string gbn, string tableNm)
        {
            // 준비 프로세스
            if (!_isQueryDebug) return;

            StringBuilder sbLog = new StringBuilder();
            foreach(string s in logArr)
            {
                sbLog.AppendLine(s);
            }
            writeLogFile(sbLog.ToString(), gbn, tableNm);
        }

        public static void writeDebugLog(string log, string gbn, string tableNm)
        {
            // 준비 프로세스
            if (!_isQueryDebug) return;
            
            writeLogFile(log, gbn, tableNm);
        }

        private static void writeLogFile(string log, string gbn, string tableNm)
        {
            FileStream fs = null;
            StreamWriter sw = null;
            // The filter check runs before any file work, so entries for other tables are dropped
            // without a trace.
            if (!String.IsNullOrEmpty(_sTableNm) && !_sTableNm.Equals("ALL") && !_sTableNm.Equals(tableNm)) return;
            try
            {
                // For CMSPATH C:\cms, table T1 and no filter, gbn "01" gives
                // C:\cms\LOG\SEND_yyyyMMdd_T1.log. Any filter gives C:\cms\LOG\ERP_T1_yyyyMMdd.log
                // whatever gbn is. An unlisted gbn with no filter gives C:\cms\LOG_T1.log, next to
                // the folder.
                StringBuilder logFileName = new StringBuilder();

                logFileName.Append(_cmsPath);
                logFileName.Append("\\LOG");
                // 폴더명이 없다면 생성.
                DirectoryInfo di = new DirectoryInfo(logFileName.ToString());
                if (!di.Exists) di.Create();

                // 파일명 구분.
                // 특정 테이블 지정 
                if (!String.IsNullOrEmpty(_sTableNm))
                {
                    logFileName.Append("\\ERP_");             // 파일명 ERP_<tablename>_yyyymmdd.
                    logFileName.Append(tableNm);
                    logFileName.Append("_");
                    logFileName.Append(DateTime.Now.ToString("yyyyMMdd"));
                }
                // sendODBC 로그
                else if (gbn == "01")         // SEND
                {
                    logFileName.Append("\\SEND");
                    logFileName.Append("_");
                    logFileName.Append(DateTime.Now.ToString("yyyyMMdd"));                    
                }
                else if (gbn == "02")         // RECV
                {
                    logFileName.Append("\\RECV");
                    logFileName.Append("_");
                    logFileName.Append(DateTime.Now.ToString("yyyyMMdd"));
                }
                // 자체 로그
                else if (gbn == "03")       // 내부서비스로그
                {
                    logFileName.Append("\\DB_SVC");
                    logFileName.Append("_");
                    logFileName.Append(DateTime.Now.ToString("yyyyMMdd"));                                        
                }
                // 특정 테이블지정이 없으면 테이블명 붙여 출력.
                if (!string.IsNullOrEmpty(tableNm) && String.IsNullOrEmpty(_sTableNm) )
                {
                    logFileName.Append("_");
                    logFileName.Append(tableNm);
                }
                
                logFileName.Append(".log");
                
                // FileMode.Append creates the file when it is absent and writes at its end. With
                // FileShare.None, a concurrent writer gets an exception; it is traced and that
                // entry is lost.
                fs = new FileStream(logFileName.ToString(), FileMode.Append,
                    FileAccess.Write, FileShare.None);

                if (!fs.CanWrite)
                {
                    Trace.WriteLine("Insidebank 디버그 로그 생성중 예외발생\n현재 스트림이 쓰기를 지원하지 않습니다.");
                    return;
                }

                if (gbn == "03")
                {
                    // Frame 0 is this method and frame 1 is writeDebugLog, so frame 3 names the
                    // method that called writeDebugLog's caller.
                    log = "=================== [" + new StackFrame(3, true).GetMethod().Name + "][" + DateTime.Now.ToString("HH:mm:ss fff") + "] ===================\n" + log;
                }
                else
                {
                    log = ">>>> LOGTIME " + DateTime.Now.ToString("HH:mm:ss fff") + " <<<<\r\n" + log;
                }
                sw = new StreamWriter(fs);
                sw.WriteLine(log);
                sw.Flush();
            }
            catch (Exception e)
            {
                Trace.WriteLine("Insidebank 디버그 로그 생성중 예외발생\n" + e.Message);
            }
            finally
            {
                // Closing the writer also closes fs. The second Close is harmless and still
                // releases the file when the writer was never created.
                if (sw != null) sw.Close();
                if (fs != null) fs.Close();
            }
        }
    }
}
