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
  }
}
