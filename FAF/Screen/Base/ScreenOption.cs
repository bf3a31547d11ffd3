using FAF.Common.Data;

namespace FAF.Screen.Base
{
    /// <summary>Values handed to a screen when it is opened.</summary>
    public class ScreenOption
    {
        public GeneralDictionary Data { get; } = new GeneralDictionary();
    }
}
