using System.Collections.Generic;

namespace FAF.Services
{
    /// <summary>
    /// One row of fields of a repeated request block (a SUB list entry).
    /// </summary>
    public class FID : Dictionary<string, string>
    {
    }
}
