using System.IO;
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
            Assert.Equal(SystemPaths.GetBaseDirectory(), PathResolver.GetWorkingPath());
            Assert.Equal(SystemPaths.GetTempFolderPath(), PathResolver.BuildSubfolderPath());
        }

        [Fact]
        public void HiddenTableLoaderGivesTheBytesUntouchedAndEmptyForNoResource()
        {
            var bytes = new byte[] { 0, 97, 255, 12 };
            Assert.Equal(bytes, StreamCache.ReadAll(97L, new MemoryStream(bytes)));
            Assert.Empty(StreamCache.ReadAll(97L, null));
        }
    }
}
