using AppCore;
using Singletons;
using Xunit;

namespace Tests
{
    public class AppCoreTests
    {
        [Fact]
        public void PathResolverGivesTheSamePathsAsSystemPaths()
        {
            // Compared with the live SystemPaths values, so the test holds on any machine.
            Assert.Equal(SystemPaths.GetBaseDirectory(), PathResolver.GetWorkingPath());
            Assert.Equal(SystemPaths.GetTempFolderPath(), PathResolver.BuildSubfolderPath());
        }
    }
}
