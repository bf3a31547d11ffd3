namespace FAF.Screen.Base
{
    /// <summary>A menu code registered for a screen code, with its name and levels.</summary>
    public class ScreenAliasInfo
    {
        public string ScreenCodeAlias { get; set; }
        public string ScreenCode { get; set; }
        public string ScreenName { get; set; }
        public string ScreenDescription { get; set; }
        public ScreenLevelInfo ScreenLevelFrom { get; set; }
        public ScreenLevelInfo ScreenLevelTo { get; set; }
    }
}
