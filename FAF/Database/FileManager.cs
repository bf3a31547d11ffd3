using System;

namespace FAF.Database
{
    /// <summary>
    /// The local agent's file writer, sent with each file request and returned with its outcome.
    /// </summary>
    [Serializable]
    public class FileManager
    {
        public string LastErrorMessage { get; set; }
    }
}
