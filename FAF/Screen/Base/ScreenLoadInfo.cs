namespace FAF.Screen.Base
{
    /// <summary>The outcome of ScreenManager.Load.</summary>
    public enum ScreenLoadInfo
    {
        Success = 0,
        LoadInfoEmpty,
        CodeEmpty,
        ScreenCreateError,
        CodeSignVerifyError,
        NotPermittedError
    }

    /// <summary>A screen-level error.</summary>
    public enum ScreenError
    {
        None = 0
    }
}
