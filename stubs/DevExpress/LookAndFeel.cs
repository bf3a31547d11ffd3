// Stand-in for the DevExpress library (DevExpress.LookAndFeel, DevExpress.Skins): the
// application-wide look and feel and the skin registry, on Windows Forms.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Application-wide look and feel. UseWindowsXPTheme picks the system renderer for bars
    /// (otherwise the flat professional one); changes take effect at SetSkinStyle or
    /// LookAndFeelHelper.ForceDefaultLookAndFeelChanged.
    /// </summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public string SkinName { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }

        /// <summary>Selects a skin by name and applies the look at once.</summary>
        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            OnStyleChanged();
        }

        internal void OnStyleChanged()
        {
            ToolStripManager.RenderMode = UseWindowsXPTheme ? ToolStripManagerRenderMode.System : ToolStripManagerRenderMode.Professional;
            foreach (Form form in Application.OpenForms)
            {
                var xtraForm = form as XtraForm;
                if (xtraForm != null) xtraForm.ApplyAppearance();
            }
        }
    }

    public static class LookAndFeelHelper
    {
        /// <summary>Re-applies the default look and feel to the open forms.</summary>
        public static void ForceDefaultLookAndFeelChanged()
        {
            UserLookAndFeel.Default.OnStyleChanged();
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Registry of the skins the application may select by name.</summary>
    public class SkinManager
    {
        private static readonly SkinManager defaultManager = new SkinManager();
        private readonly List<string> skinNames = new List<string>();

        public static SkinManager Default { get { return defaultManager; } }

        /// <summary>Whether forms take the skin (the stand-in's forms keep the system frame).</summary>
        public static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins()
        {
            FormSkinsEnabled = true;
        }

        public IList<string> SkinNames { get { return skinNames.AsReadOnly(); } }

        /// <summary>Registers a skin assembly; its skin is known by the assembly's name.</summary>
        public void RegisterAssembly(Assembly assembly)
        {
            if (assembly == null) throw new ArgumentNullException("assembly");
            string name = assembly.GetName().Name;
            if (!skinNames.Contains(name)) skinNames.Add(name);
        }
    }
}
