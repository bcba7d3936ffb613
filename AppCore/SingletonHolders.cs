using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace AppCore
{
    // The one-call proxies the files above reach through the SingletonHolderN classes.

    internal sealed partial class SingletonHolder5
    {
        internal static void SuppressFinalize(object obj) { GC.SuppressFinalize(obj); }
    }

    internal sealed partial class SingletonHolder12
    {
        internal static ResourceManager GetResourceManager() { return LocalizedStrings.ResourceManager; }
    }

    internal sealed partial class SingletonHolder21
    {
        internal static string GetString(ResourceManager manager, string name, CultureInfo culture) { return manager.GetString(name, culture); }
    }

    internal sealed partial class SingletonHolder25
    {
        internal static ResourceManager CreateResourceManager(string baseName, Assembly assembly) { return new ResourceManager(baseName, assembly); }
    }

    internal sealed partial class SingletonHolder26
    {
        internal static object we(ApplicationSettingsBase settings, string name) { return settings[name]; }
    }

    internal sealed partial class SingletonHolder43
    {
        internal static string xm(string path, string name) { return Path.Combine(path, name); }
    }

    internal sealed partial class SingletonHolder49
    {
        internal static string xy(Environment.SpecialFolder folder) { return Environment.GetFolderPath(folder); }
    }

    internal sealed partial class SingletonHolder55
    {
        internal static Assembly LoadAssembly(string path) { return Assembly.LoadFrom(path); }
    }

    internal sealed partial class SingletonHolder56
    {
        internal static string ym(string path) { return Path.GetDirectoryName(path); }
    }

    internal sealed partial class SingletonHolder65
    {
        internal static bool AreEqual(object a, object b) { return ReferenceEquals(a, b); }
    }

    internal sealed partial class SingletonHolder78
    {
        internal static void AddAssemblyResolve(AppDomain domain, ResolveEventHandler handler) { domain.AssemblyResolve += handler; }
    }

    internal sealed partial class SingletonHolder79
    {
        internal static string aag(string variable) { return Environment.GetEnvironmentVariable(variable); }
    }

    internal sealed partial class SingletonHolder93
    {
        internal static object abi() { return new object(); }
    }

    internal sealed partial class SingletonHolder98
    {
        internal static Assembly GetExecutingAssembly() { return Assembly.GetExecutingAssembly(); }
    }

    internal sealed partial class SingletonHolder110
    {
        internal static Assembly GetAssembly(Type type) { return type.Assembly; }
    }

    internal sealed partial class SingletonHolder111
    {
        internal static void acs(ApplicationSettingsBase settings, string name, object value) { settings[name] = value; }
    }

    internal sealed partial class SingletonHolder115
    {
        internal static Type GetTypeFromHandle(RuntimeTypeHandle handle) { return Type.GetTypeFromHandle(handle); }
    }

    internal sealed partial class SingletonHolder119
    {
        internal static void AddResourceResolve(AppDomain domain, ResolveEventHandler handler) { domain.ResourceResolve += handler; }
    }

    internal sealed partial class SingletonHolder120
    {
        internal static string adl() { return Application.ExecutablePath; }
    }

    internal sealed partial class SingletonHolder133
    {
        internal static AppDomain GetCurrentDomain() { return AppDomain.CurrentDomain; }
    }

    internal sealed partial class SingletonHolder134
    {
        /// <summary>
        /// The callers pass the table suffix first and the folder second; the folder comes first
        /// in the path, as in SystemPaths.
        /// </summary>
        internal static string aen(string suffix, string folder) { return folder + suffix; }
    }

    internal sealed partial class SingletonHolder139
    {
        internal static MemoryStream aex(int capacity) { return new MemoryStream(capacity); }
    }
}
