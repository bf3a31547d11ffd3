using System.Windows.Forms;
using FAF.Common.Data;

namespace FAF.Screen.Base
{
    /// <summary>The opened screen, and what it hands back when it closes.</summary>
    public class ScreenResult
    {
        public ScreenBase ScreenBase { get; set; }
        public DialogResult DialogResult { get; set; } = DialogResult.None;
        public GeneralDictionary Data { get; } = new GeneralDictionary();
    }
}
