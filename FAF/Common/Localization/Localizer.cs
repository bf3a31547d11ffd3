using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;

namespace FAF.Common.Localization
{
    /// <summary>
    /// The program's active language. Changing it switches the thread's culture and the culture of
    /// every registered resource class, then tells the code that caches translated texts:
    /// each class of a registered resource class's assembly that declares a static
    /// OnCultureInfoChanged(CultureInfoChangedEventArgs), and the subscribers of CultureInfoChanged.
    /// </summary>
    public static class Localizer
    {
        public static class CultureCode
        {
            public const string Korean = "ko-KR";
            public const string English = "en-US";
        }

        private const string HandlerName = "OnCultureInfoChanged";

        private static readonly object _lock = new object();
        private static readonly List<Type> _resourceClasses = new List<Type>();
        private static CultureInfo _activeCultureInfo;

        public static event EventHandler<CultureInfoChangedEventArgs> CultureInfoChanged;

        /// <summary>
        /// The active culture; until one is set, the current thread's UI culture.
        /// </summary>
        public static CultureInfo ActiveCultureInfo
        {
            get { return _activeCultureInfo ?? Thread.CurrentThread.CurrentUICulture; }
            set
            {
                if (value == null)
                    throw new ArgumentNullException("value");
                Type[] resourceClasses;
                lock (_lock)
                {
                    if (_activeCultureInfo != null && _activeCultureInfo.Name == value.Name)
                        return;
                    _activeCultureInfo = value;
                    resourceClasses = _resourceClasses.ToArray();
                }
                Thread.CurrentThread.CurrentCulture = value;
                Thread.CurrentThread.CurrentUICulture = value;
                foreach (Type t in resourceClasses)
                    SetResourceCulture(t, value);

                CultureInfoChangedEventArgs e = new CultureInfoChangedEventArgs(value);
                foreach (MethodInfo m in Handlers(resourceClasses))
                    m.Invoke(null, new object[] { e });
                EventHandler<CultureInfoChangedEventArgs> handler = CultureInfoChanged;
                if (handler != null)
                    handler(null, e);
            }
        }

        /// <summary>
        /// Registers a resource class (a generated class with a static Culture property); it reads
        /// its texts in the active culture from now on.
        /// </summary>
        public static void RegisterResourceClass(Type resourceClass)
        {
            if (resourceClass == null)
                throw new ArgumentNullException("resourceClass");
            lock (_lock)
            {
                if (_resourceClasses.Contains(resourceClass))
                    return;
                _resourceClasses.Add(resourceClass);
            }
            if (_activeCultureInfo != null)
                SetResourceCulture(resourceClass, _activeCultureInfo);
        }

        private static void SetResourceCulture(Type resourceClass, CultureInfo culture)
        {
            PropertyInfo p = resourceClass.GetProperty("Culture", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (p != null && p.CanWrite && p.PropertyType == typeof(CultureInfo))
                p.SetValue(null, culture, null);
        }

        /// <summary>
        /// The static handlers declared by the types of the registered classes' assemblies.
        /// </summary>
        private static List<MethodInfo> Handlers(Type[] resourceClasses)
        {
            List<Assembly> assemblies = new List<Assembly>();
            List<MethodInfo> result = new List<MethodInfo>();
            foreach (Type rc in resourceClasses)
            {
                if (assemblies.Contains(rc.Assembly))
                    continue;
                assemblies.Add(rc.Assembly);
                Type[] types;
                try
                {
                    types = rc.Assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                foreach (Type t in types)
                {
                    if (t == null || t.ContainsGenericParameters)
                        continue;
                    MethodInfo m = t.GetMethod(HandlerName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                        null, new Type[] { typeof(CultureInfoChangedEventArgs) }, null);
                    if (m != null)
                        result.Add(m);
                }
            }
            return result;
        }
    }
}
