/*
 * Configures the base database manager from application configuration when it is constructed.
 * Connection settings go into instance properties. User, password, catalog, server address and
 * port go into members reached through the type name. A failure while reading those five is traced
 * and swallowed, and the settings already assigned stay in place.
 */
using System;
using DRADEREX.Common.Application;
using System.Diagnostics;
using FAF.Database.Management;

namespace DRADEREX.Common.Database
{
    /// <summary>
    /// 데이터베이스 매니저
    /// </summary>
    [Serializable]
    public class DRADEREXDatabaseManager : DatabaseManager
    {
        /// <summary>
        /// 데이터베이스에 설정 정보를 반영한다.
        /// </summary>
        public DRADEREXDatabaseManager()
        {
            ServerMode = Configuration.DbServerMode;
            DbType = (DatabaseType)Configuration.DbType;
            UsePermanentConnection = Configuration.DbUsePermanentConnection;
            DbCommandTimeout = Configuration.DbCommandTimeout;

            ConnectionString = Configuration.DbConnectionString;
            // Column names come back starting with a lower-case letter, so code that reads result
            // columns must use that casing.
            DbColumnNameType = ColumnNameType.AlwaysStartWithLowerCase; //2017-09-13 입력기간 플로우 개선에 따른 결과건 컬럼 대소문자 구별 수정
            DbPlatform = DatabasePlatform.RDB;

            try
            {
                // These are assigned through the type name, so a manager constructed later
                // overwrites the values that every existing manager sees.
                DRADEREXDatabaseManager.DbUserID = Configuration.DbUserId;
                DRADEREXDatabaseManager.DbUserPassword = Configuration.DbUserPassword;
                DRADEREXDatabaseManager.DbName = Configuration.DbCatalog;
                DRADEREXDatabaseManager.DbServerIP = Configuration.DbServerIp;
                DRADEREXDatabaseManager.DbServerPort = Configuration.DbServerPort;
            }
            catch (UriFormatException urie)
            {
                Trace.WriteLine(urie.Message);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.Message);
            }
        }
    }

    /// <summary>
    /// 데이터베이스 서버 매니저
    /// </summary>
    [Serializable]
    public class DRADEREXServerDatabaseManager : DRADEREXDatabaseManager
    {
        /// <summary>
        /// 데이터베이스에 설정 정보를 반영한다.
        /// </summary>
        public DRADEREXServerDatabaseManager()
        {
        }
    }
}
