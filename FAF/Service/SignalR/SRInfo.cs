namespace FAF.Service.SignalR
{
    /// <summary>
    /// Settings of the link to the local agent (a SignalR hub), shared by the framework's parts.
    /// </summary>
    public static class SRInfo
    {
        /// <summary>Whether the agent is used (the program's setting copies itself here).</summary>
        public static bool SRUseYn { get; set; }

        /// <summary>Whether the agent is reached over https; cleared when a plain http address is used.</summary>
        public static bool SSLYn { get; set; } = true;
    }
}
