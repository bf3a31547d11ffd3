namespace FAF.Screen.Base
{
    /// <summary>The outcome of ScreenManager.Load.</summary>
    public enum ScreenLoadInfo
    {
        Success = 0,
        /// <summary>No screen class was found for the code (or an alias names no screen code).</summary>
        LoadInfoEmpty,
        /// <summary>The code is empty.</summary>
        CodeEmpty,
        /// <summary>The screen class could not be created.</summary>
        ScreenCreateError,
        /// <summary>The screen assembly did not pass the code-sign check.</summary>
        CodeSignVerifyError,
        /// <summary>The user's screen level, the main form or the screen itself refused the screen.</summary>
        NotPermittedError
    }

    /// <summary>
    /// Screen-level errors as values of ScreenLoadInfo, so that a Load result compares with them:
    /// None is a load without error.
    /// </summary>
    public static class ScreenError
    {
        public const ScreenLoadInfo None = ScreenLoadInfo.Success;
    }
}
