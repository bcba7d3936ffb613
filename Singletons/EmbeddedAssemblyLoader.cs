using System;

namespace Singletons
{

  sealed partial class EmbeddedAssemblyLoader
  {
    /// <summary>
    /// Set once by the static constructor and never reassigned afterwards.
    /// </summary>
    static readonly System.Reflection.Assembly loadedAssembly;

    /// <summary>
    /// Runs once, before the type is first used; both resolve handlers are built and passed on
    /// before the assembly load on the last line.
    /// </summary>
    static EmbeddedAssemblyLoader()
    {
      ResolveEventHandler resolveHandler = new ResolveEventHandler(OnAssemblyResolve);
      AppDomain currentDomain = rg.jho();
      cee.orf(currentDomain, resolveHandler);

      jt.iru(rg.jho(), new ResolveEventHandler(ResolveAssembly));

      System.Reflection.Assembly thisAssembly;
      thisAssembly = InstanceHolder369.nmu();
      string dllFilePath = ResolveAssembly(thisAssembly);

      loadedAssembly = qu.jgk(dllFilePath);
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
