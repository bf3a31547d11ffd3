// Stand-in for the Windows Script Host interop assembly (IWshRuntimeLibrary, from wshom.ocx),
// which only a Windows build can generate. It reaches the same COM object ("WScript.Shell") by
// late binding, with the members ApplicationProvider uses.
using System;
using System.Reflection;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// Only TargetPath, Description, IconLocation and Save exist in this stub; the Windows Script
    /// Host interop's IWshShortcut also has members such as Arguments, WorkingDirectory, Hotkey,
    /// WindowStyle and Load.
    /// </summary>
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public class WshShellClass
    {
        private readonly object _shell = Activator.CreateInstance(Type.GetTypeFromProgID("WScript.Shell", true));

        public object CreateShortcut(string PathLink)
        {
            return new Shortcut(Call(_shell, "CreateShortcut", BindingFlags.InvokeMethod, PathLink));
        }

        internal static object Call(object target, string name, BindingFlags kind, params object[] args)
        {
            return target.GetType().InvokeMember(name, kind, null, target, args);
        }

        private class Shortcut : IWshShortcut
        {
            private readonly object _link;

            public Shortcut(object link) { _link = link; }

            public string TargetPath { get { return Get("TargetPath"); } set { Set("TargetPath", value); } }
            public string Description { get { return Get("Description"); } set { Set("Description", value); } }
            public string IconLocation { get { return Get("IconLocation"); } set { Set("IconLocation", value); } }
            public void Save() { Call(_link, "Save", BindingFlags.InvokeMethod); }

            private string Get(string name) { return (string)Call(_link, name, BindingFlags.GetProperty); }
            private void Set(string name, string value) { Call(_link, name, BindingFlags.SetProperty, value); }
        }
    }
}
