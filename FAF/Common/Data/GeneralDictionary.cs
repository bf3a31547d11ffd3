using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FAF.Common.Data
{
    /// <summary>
    /// String-keyed values passed between screens, BL services and service commands. Reading a
    /// key that is not there gives null (or the default given), never an exception.
    /// </summary>
    [Serializable]
    public class GeneralDictionary : Dictionary<string, object>
    {
        public GeneralDictionary()
        {
        }

        public GeneralDictionary(IDictionary<string, object> source)
            : base(source)
        {
        }

        protected GeneralDictionary(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public new object this[string key]
        {
            get
            {
                object value;
                return key != null && TryGetValue(key, out value) ? value : null;
            }
            set { base[key] = value; }
        }

        public object this[string key, object defaultValue]
        {
            get
            {
                object value;
                return key != null && TryGetValue(key, out value) && value != null ? value : defaultValue;
            }
        }

        public object ValueObject(string key)
        {
            return this[key];
        }

        /// <summary>
        /// The value as text; "" for a missing key or a null value.
        /// </summary>
        public string ValueString(string key)
        {
            object value = this[key];
            return value == null ? string.Empty : value.ToString();
        }
    }
}
