using System.Collections.Generic;

namespace FAF.Services
{
    /// <summary>
    /// One row of fields of a repeated request block (a SUB list entry). Reading a missing field
    /// gives null.
    /// </summary>
    public class FID : Dictionary<string, string>
    {
        public new string this[string name]
        {
            get
            {
                string value;
                return TryGetValue(name, out value) ? value : null;
            }
            set { base[name] = value; }
        }
    }
}
