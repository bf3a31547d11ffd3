using System;
using FAF.Common.Data;

namespace FAF.Screen.Base
{
    /// <summary>A message sent to every open screen (or to the one with TargetScreenCode).</summary>
    public class ScreenEventArgs : EventArgs
    {
        public string TargetScreenCode { get; set; }
        public GeneralDictionary Data { get; } = new GeneralDictionary();
    }
}
