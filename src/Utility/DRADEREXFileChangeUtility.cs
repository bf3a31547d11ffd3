/*
 * Static helpers that import a DataTable from a file and export one to a file, returning 0 on
 * success and -1 on failure or cancel. Import runs a screen through the application's menu manager
 * when Configuration.IAGBizMode is on and an IApplication is given; otherwise it uses a
 * DRADEREXFileImport control. Export always uses the control. The shorter overloads pass null for
 * the omitted column list and alias map.
 */
using System.Data;

using FAF;
using DRADEREX.Common.Interface;
using FAF.Common.Data;

using DevExpress.XtraEditors;

namespace DRADEREX.Common.Utility
{
    public static class DRADEREXFileChangeUtility
    {
        public static string LastErrorMessage { get; set; }

        /// <summary>
        /// dtOut stays null on every failure path. In screen mode the inputs go into the screen's
        /// Data under fixed keys and dtOut is read back; a missing or non-DataTable value yields
        /// null while still returning 0. In control mode an exception is traced and becomes -1.
        /// </summary>
        public static int OpenFile(IApplication I_APP, DataTable dt, string[] arUseCols, GeneralDictionary gdAliasCols, out DataTable dtOut)
        {
            dtOut = null;

            if(DRADEREX.Common.Application.Configuration.IAGBizMode && I_APP != null)
            {
                FAF.Screen.Base.ScreenOption screenOption = new FAF.Screen.Base.ScreenOption();
                screenOption.Data["dtInput"] = dt;
                screenOption.Data["arUseCols"] = arUseCols;
                screenOption.Data["odAliasCols"] = gdAliasCols;

                FAF.Screen.Base.ScreenResult result;
                I_APP.MenuManager.RunScreen("CPCO0067", screenOption, out result);

                // Any dialog result other than OK, such as Cancel, returns -1.
                if(result.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    dtOut = result.Data["dtOut"] as DataTable;
                }
                else
                {
                    return -1;
                }
            }

            // 그외
            else
            {
                try
                {
                    DRADEREX.Controls.Components.DRADEREXFileImport draderexFileImport = new DRADEREX.Controls.Components.DRADEREXFileImport();
                    if (draderexFileImport.OpenFile(dt, arUseCols, gdAliasCols, ref dtOut) != 0)
                    {
                        return -1;
                    }
                }
                catch (System.Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                    return -1;
                }
            }
            
            return 0;
        }

        public static int OpenFile(IApplication I_APP, DataTable dt, string[] arUseCols, out DataTable dtOut)
        {
            return OpenFile(I_APP, dt, arUseCols, null, out dtOut);
        }

        public static int OpenFile(IApplication I_APP, DataTable dt, out DataTable dtOut)
        {
            return OpenFile(I_APP, dt, null, null, out dtOut);
        }

        /// <summary>
        /// szSaveFile starts empty and holds whatever path the control writes back; it may still be
        /// empty when -1 is returned.
        /// </summary>
        public static int SaveFile(DataTable dt, string[] arUseCols, out string szSaveFile)
        {
            szSaveFile = string.Empty;

            try
            {
                DRADEREX.Controls.Components.DRADEREXFileImport draderexFileImport = new DRADEREX.Controls.Components.DRADEREXFileImport();

                if(draderexFileImport.SaveFile(dt, arUseCols, ref szSaveFile) != 0)
                {
                    return -1;
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return -1;
            }

            return 0;
        }

        public static int SaveFile(DataTable dt, out string szSaveFile)
        {
            return SaveFile(dt, null, out szSaveFile);
        }
    }
}
