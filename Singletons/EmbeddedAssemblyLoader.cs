/*
 * The static constructor hooks the current AppDomain's AssemblyResolve and ResourceResolve events.
 * It then loads the executing assembly's own file with LoadFrom and keeps the result in
 * loadedAssembly. Each handler answers only with that assembly: by exact full-name match, or when
 * it has a manifest resource of the requested name. Otherwise it returns null, leaving the request
 * to other handlers.
 */
using System;

namespace Singletons
{

  sealed partial class EmbeddedAssemblyLoader
  {
    static readonly System.Reflection.Assembly loadedAssembly;

    static EmbeddedAssemblyLoader()
    {
      ResolveEventHandler resolveHandler = new ResolveEventHandler(OnAssemblyResolve);
      AppDomain currentDomain = AppDomain.CurrentDomain;
      currentDomain.AssemblyResolve += resolveHandler;

      AppDomain.CurrentDomain.ResourceResolve += new ResolveEventHandler(ResolveAssembly);

      System.Reflection.Assembly thisAssembly;
      thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
      string dllFilePath = ResolveAssembly(thisAssembly);

      // Until this assignment completes, both handlers see null and return null for any request
      // raised during the load.
      loadedAssembly = System.Reflection.Assembly.LoadFrom(dllFilePath);
    }

    public EmbeddedAssemblyLoader()
    {
    }

    /// <summary>
    /// The file the assembly is loaded from: the file of the given assembly.
    /// </summary>
    private static string ResolveAssembly(System.Reflection.Assembly assembly)
    {
      return assembly.Location;
    }

    private static System.Reflection.Assembly OnAssemblyResolve(object sender, ResolveEventArgs e)
    {
      return loadedAssembly != null && loadedAssembly.FullName == e.Name ? loadedAssembly : null;
    }

    private static System.Reflection.Assembly ResolveAssembly(object sender, ResolveEventArgs e)
    {
      return loadedAssembly != null && loadedAssembly.GetManifestResourceInfo(e.Name) != null ? loadedAssembly : null;
    }
  }
}
