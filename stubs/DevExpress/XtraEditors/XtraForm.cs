// Stand-in for DevExpress.XtraEditors.XtraForm (the commercial DevExpress UI library is not
// served by any registry): a Windows Forms Form.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A form with an Appearance (back colour, fore colour, font applied while their Use*
    /// option is on) and IconOptions. A new form takes AppearanceObject.DefaultFont when set.
    /// </summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += delegate { ApplyAppearance(); };
            ApplyAppearance();
        }

        public AppearanceObject Appearance { get; private set; }

        public FormIconOptions IconOptions { get; private set; }

        internal void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            // A form takes the application's default font even while UseFont is off.
            if (AppearanceObject.DefaultFont != null) Font = Appearance.Font;
        }
    }

    public class FormIconOptions
    {
        private readonly Form form;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public bool ShowIcon { get { return form.ShowIcon; } set { form.ShowIcon = value; } }

        public Icon Icon { get { return form.Icon; } set { form.Icon = value; } }
    }
}
