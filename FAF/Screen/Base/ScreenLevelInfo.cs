namespace FAF.Screen.Base
{
    /// <summary>
    /// Screen levels, ordered: a screen alias opens for a user whose level lies between its
    /// ScreenLevelFrom and ScreenLevelTo. Secure and above need a logged-in user.
    /// </summary>
    public enum ScreenLevelInfo
    {
        Public = 0,
        Secure = 1,
        LEVEL_1 = 2,
        LEVEL_10 = 10,
        LEVEL_100 = 100
    }
}
