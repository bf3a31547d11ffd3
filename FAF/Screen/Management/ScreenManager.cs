using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FAF.BLService.Interface;
using FAF.Common.Systems;
using FAF.Screen.Base;
using FAF.Screen.Base.Interface;
using FAF.Screen.Base.Types;
using FAF.Screen.Management.Interface;

namespace FAF.Screen.Management
{
    /// <summary>
    /// Opens screens by code and keeps track of the open ones.
    ///
    /// Codes: a code registered with RegisterScreenAliasInfo is an alias (a menu code) for the
    /// alias's ScreenCode, and opens only when ScreenLevel lies between its ScreenLevelFrom and
    /// ScreenLevelTo; the screen then gets the alias's ScreenName. Any other code is a screen code.
    ///
    /// Lookup: the screen class is the public, non-abstract ScreenBase subclass whose full name is
    /// "{Namespace}.{screen code}", compared without case; a code that does not start with a letter
    /// takes a leading '_' ("0001" is "{Namespace}._0001"). It is looked for in the assemblies
    /// already loaded, then in the "{Namespace}*.dll" files and the screen's own "{screen code}.dll"
    /// of AssemblyDirectory (default: the folder of the exe). With VerifyCodeSign, the file of that
    /// assembly must pass CodeSign.IsTrusted; an untrusted file is never loaded.
    ///
    /// Showing: the main form (when it is an FScreen) may cancel any call in OnBeforeCallScreen.
    /// An FScreen that is already open under the code is brought to the front instead of opened
    /// again. A new FScreen whose GetScreenAuthority_F() is false is disposed; else it opens as an
    /// MDI child of ApplicationMainForm when that is an MDI container, otherwise as a window. A
    /// DScreen is shown modal and its DialogResult goes to the result. A GScreen is created with
    /// TopLevel false and made visible: it shows once the caller sets its Parent. Other ScreenBase classes open as
    /// windows. The wait screen (CreateWaitScreen) is shown while a screen other than a GScreen
    /// is created. Open screens are tracked until they are closed or disposed.
    /// </summary>
    public class ScreenManager : IScreenManager
    {
        private readonly Dictionary<string, ScreenAliasInfo> _aliases = new Dictionary<string, ScreenAliasInfo>(StringComparer.OrdinalIgnoreCase);
        private readonly List<ScreenBase> _screens = new List<ScreenBase>();

        private ScreenBase _waitScreen;
        private bool _waitScreenTried;
        private bool _creatingWaitScreen;

        public ScreenManager()
        {
            ShowErrorMessage = true;
            ScreenLevel = ScreenLevelInfo.Public;
            LastErrorMessage = string.Empty;
        }

        public IBLService I_BLS { get; set; }
        public string ApplicationName { get; set; }
        public Form ApplicationMainForm { get; set; }
        public ScreenLevelInfo ScreenLevel { get; set; }

        /// <summary>Namespace of the screen classes, also the start of the screen assemblies' file names.</summary>
        public string Namespace { get; set; }

        /// <summary>Folder of the screen assemblies; empty for the folder of the exe.</summary>
        public string AssemblyDirectory { get; set; }

        /// <summary>Load errors carry the whole exception text.</summary>
        public bool IsDebug { get; set; }
        public bool VerifyCodeSign { get; set; }

        /// <summary>OnLoadError shows LastErrorMessage in a message box.</summary>
        public bool ShowErrorMessage { get; set; }

        public string LastErrorMessage { get; protected set; }

        public ScreenLoadInfo Load(string code, ScreenOption option, out ScreenResult result)
        {
            result = new ScreenResult();
            return Load(null, code, option, ref result);
        }

        public ScreenLoadInfo Load(IScreenBase caller, string code, ScreenOption option, ref ScreenResult result)
        {
            if (result == null) result = new ScreenResult();
            if (option == null) option = new ScreenOption();
            result.ScreenBase = null;
            LastErrorMessage = string.Empty;

            if (string.IsNullOrEmpty(code)) return Fail(ScreenLoadInfo.CodeEmpty, "화면 코드가 없습니다.");

            string screenCode = code;
            string alias = string.Empty;
            ScreenAliasInfo info;
            if (_aliases.TryGetValue(code, out info))
            {
                if (string.IsNullOrEmpty(info.ScreenCode))
                    return Fail(ScreenLoadInfo.LoadInfoEmpty, string.Format("화면 별칭 {0}에 화면 코드가 없습니다.", code));
                if (ScreenLevel < info.ScreenLevelFrom || ScreenLevel > info.ScreenLevelTo)
                    return Fail(ScreenLoadInfo.NotPermittedError, string.Format("화면 {0}을(를) 사용할 수 있는 등급이 아닙니다.", code));

                screenCode = info.ScreenCode;
                alias = code;
            }

            bool forWaitScreen = _creatingWaitScreen;
            if (!forWaitScreen)
            {
                // The user may decline the call: that is no error to report.
                FScreen main = ApplicationMainForm as FScreen;
                if (main != null && !main.IsDisposed && !main.OnBeforeCallScreen(option))
                {
                    LastErrorMessage = string.Format("화면 {0} 호출이 취소되었습니다.", code);
                    return ScreenLoadInfo.NotPermittedError;
                }

                FScreen opened = FindOpen(code) as FScreen;
                if (opened != null)
                {
                    if (opened.WindowState == FormWindowState.Minimized) opened.WindowState = FormWindowState.Normal;
                    opened.Activate();
                    result.ScreenBase = opened;
                    return ScreenLoadInfo.Success;
                }
            }

            Type type;
            ScreenLoadInfo found = FindScreenType(screenCode, out type);
            if (found != ScreenLoadInfo.Success) return found;

            ScreenBase wait = forWaitScreen || typeof(GScreen).IsAssignableFrom(type) ? null : GetWaitScreen();
            ScreenBase screen;
            try
            {
                if (wait != null)
                {
                    wait.Show();
                    wait.Update();
                }
                screen = (ScreenBase)Activator.CreateInstance(type);
            }
            catch (Exception ex)
            {
                return Fail(ScreenLoadInfo.ScreenCreateError, CreateErrorMessage(code, ex));
            }
            finally
            {
                if (wait != null && !wait.IsDisposed) wait.Hide();
            }

            screen.ScreenCode = screenCode;
            screen.ScreenCodeAlias = alias;
            if (info != null && !string.IsNullOrEmpty(info.ScreenName)) screen.ScreenName = info.ScreenName;
            screen.Option = option;
            screen.Result = result;
            screen.I_BLS = I_BLS;
            screen.ApplicationName = ApplicationName;
            screen.ApplicationMainForm = ApplicationMainForm;
            if (caller != null)
                screen.TargetCallerScreenCode = string.IsNullOrEmpty(caller.ScreenCodeAlias) ? caller.ScreenCode : caller.ScreenCodeAlias;
            result.ScreenBase = screen;

            if (forWaitScreen) return ScreenLoadInfo.Success;

            FScreen frame = screen as FScreen;
            if (frame != null && !frame.GetScreenAuthority_F())
            {
                screen.Dispose();
                result.ScreenBase = null;
                return Fail(ScreenLoadInfo.NotPermittedError, string.Format("화면 {0}을(를) 사용할 권한이 없습니다.", code));
            }

            Track(screen);
            try
            {
                Show(screen, result);
            }
            catch (Exception ex)
            {
                if (!screen.IsDisposed) screen.Dispose();
                result.ScreenBase = null;
                return Fail(ScreenLoadInfo.ScreenCreateError, CreateErrorMessage(code, ex));
            }
            // A dialog closed other than with OK declined the call: no error to report.
            if (screen is DScreen && result.DialogResult != DialogResult.OK)
            {
                LastErrorMessage = string.Format("화면 {0}이(가) 확인 없이 닫혔습니다.", code);
                return ScreenLoadInfo.NotPermittedError;
            }
            return ScreenLoadInfo.Success;
        }

        private void Show(ScreenBase screen, ScreenResult result)
        {
            if (screen is DScreen)
            {
                screen.ShowDialog();
                result.DialogResult = screen.DialogResult;
            }
            else if (screen is GScreen)
            {
                screen.TopLevel = false;
                screen.Visible = true;
            }
            else
            {
                Form main = ApplicationMainForm;
                if (screen is FScreen && main != null && main != screen && !main.IsDisposed && main.IsMdiContainer)
                    screen.MdiParent = main;
                screen.Show();
            }
        }

        public bool IsOpened(string code, out IScreenBase screen)
        {
            screen = FindOpen(code);
            return screen != null;
        }

        public void RegisterScreenAliasInfo(string alias, ScreenAliasInfo info)
        {
            _aliases[alias] = info;
        }

        /// <summary>Removes the alias, and every alias that stands for the code when it is a screen code.</summary>
        public void RemoveScreenAliasInfo(string alias)
        {
            if (string.IsNullOrEmpty(alias)) return;

            List<string> keys = new List<string>();
            foreach (KeyValuePair<string, ScreenAliasInfo> pair in _aliases)
            {
                if (string.Equals(pair.Key, alias, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(pair.Value.ScreenCode, alias, StringComparison.OrdinalIgnoreCase))
                    keys.Add(pair.Key);
            }
            foreach (string key in keys) _aliases.Remove(key);
        }

        /// <summary>
        /// Delivers the event to the OnSystemRecvScreen of every open screen and of the main form
        /// (only those whose ScreenCode or ScreenCodeAlias is e.TargetScreenCode, when it is set).
        /// </summary>
        public void OnSendScreen(ScreenEventArgs e)
        {
            foreach (ScreenBase screen in OpenScreens())
            {
                if (screen.IsDisposed) continue;
                if (!string.IsNullOrEmpty(e.TargetScreenCode) && !HasCode(screen, e.TargetScreenCode)) continue;
                screen.OnSystemRecvScreen(screen, e);
            }
        }

        /// <summary>The wait screen shown while a screen is created; none by default.</summary>
        protected virtual ScreenBase CreateWaitScreen()
        {
            return null;
        }

        /// <summary>Called on every failed load (not while the wait screen is created).</summary>
        protected virtual void OnLoadError(ScreenLoadInfo info)
        {
            if (ShowErrorMessage)
                MessageBox.Show(LastErrorMessage, ApplicationName ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private ScreenLoadInfo Fail(ScreenLoadInfo info, string message)
        {
            LastErrorMessage = message;
            if (!_creatingWaitScreen) OnLoadError(info);
            return info;
        }

        private string CreateErrorMessage(string code, Exception ex)
        {
            if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
            return string.Format("화면 {0}을(를) 만들 수 없습니다.\n{1}", code, IsDebug ? ex.ToString() : ex.Message);
        }

        /// <summary>The wait screen, created once (again only if it was disposed).</summary>
        private ScreenBase GetWaitScreen()
        {
            if (_waitScreen != null && !_waitScreen.IsDisposed) return _waitScreen;
            if (_waitScreenTried && _waitScreen == null) return null;

            _waitScreenTried = true;
            _creatingWaitScreen = true;
            try
            {
                _waitScreen = CreateWaitScreen();
            }
            finally
            {
                _creatingWaitScreen = false;
            }
            return _waitScreen;
        }

        /// <summary>Finds the screen class (see the class comment); a failure goes through Fail.</summary>
        private ScreenLoadInfo FindScreenType(string screenCode, out Type type)
        {
            string name = char.IsLetter(screenCode[0]) || screenCode[0] == '_' ? screenCode : "_" + screenCode;
            string typeName = string.IsNullOrEmpty(Namespace) ? name : Namespace + "." + name;
            HashSet<string> loaded = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic) continue;
                loaded.Add(assembly.Location);

                type = ScreenType(assembly, typeName);
                if (type == null) continue;
                if (!VerifyCodeSign || CodeSign.IsTrusted(assembly.Location)) return ScreenLoadInfo.Success;

                type = null;
                return CodeSignFail(assembly.Location);
            }

            string directory = string.IsNullOrEmpty(AssemblyDirectory) ? AppDomain.CurrentDomain.BaseDirectory : AssemblyDirectory;
            string untrusted = null;
            if (Directory.Exists(directory))
            {
                foreach (string file in Directory.GetFiles(directory, (Namespace ?? string.Empty) + "*.dll").Concat(Directory.GetFiles(directory, screenCode + ".dll")))
                {
                    string path = Path.GetFullPath(file);
                    if (loaded.Contains(path)) continue;
                    if (VerifyCodeSign && !CodeSign.IsTrusted(path))
                    {
                        untrusted = path;
                        continue;
                    }

                    Assembly assembly;
                    try
                    {
                        assembly = Assembly.LoadFrom(path);
                    }
                    catch (BadImageFormatException)
                    {
                        continue;
                    }

                    type = ScreenType(assembly, typeName);
                    if (type != null) return ScreenLoadInfo.Success;
                }
            }

            type = null;
            if (untrusted != null) return CodeSignFail(untrusted);
            return Fail(ScreenLoadInfo.LoadInfoEmpty, string.Format("화면 {0}을(를) 찾을 수 없습니다. ({1})", screenCode, typeName));
        }

        private ScreenLoadInfo CodeSignFail(string path)
        {
            return Fail(ScreenLoadInfo.CodeSignVerifyError, string.Format("화면 어셈블리 {0}의 코드 서명을 확인할 수 없습니다.", path));
        }

        private static Type ScreenType(Assembly assembly, string typeName)
        {
            Type type = assembly.GetType(typeName, false, true);
            return type != null && type.IsVisible && !type.IsAbstract && typeof(ScreenBase).IsAssignableFrom(type) ? type : null;
        }

        private void Track(ScreenBase screen)
        {
            _screens.Add(screen);
            screen.FormClosed += Screen_Gone;
            screen.Disposed += Screen_Gone;
        }

        private void Screen_Gone(object sender, EventArgs e)
        {
            _screens.Remove(sender as ScreenBase);
        }

        /// <summary>The main form (when it is a screen) and the tracked screens, as a copy.</summary>
        private List<ScreenBase> OpenScreens()
        {
            List<ScreenBase> screens = new List<ScreenBase>();
            ScreenBase main = ApplicationMainForm as ScreenBase;
            if (main != null && !main.IsDisposed) screens.Add(main);
            foreach (ScreenBase screen in _screens)
            {
                if (screen != main && !screen.IsDisposed) screens.Add(screen);
            }
            return screens;
        }

        private ScreenBase FindOpen(string code)
        {
            foreach (ScreenBase screen in OpenScreens())
            {
                if (HasCode(screen, code)) return screen;
            }
            return null;
        }

        private static bool HasCode(ScreenBase screen, string code)
        {
            return string.Equals(screen.ScreenCodeAlias, code, StringComparison.OrdinalIgnoreCase)
                || string.Equals(screen.ScreenCode, code, StringComparison.OrdinalIgnoreCase);
        }
    }
}
