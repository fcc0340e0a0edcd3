using Fence.Engine.Entities;
using Fence.Engine.Modules;
using FilteringCLI;
using Xunit;

namespace Fence.Tests
{
    /// <summary>
    /// Versions as the engine reports them, packed into one int.
    /// </summary>
    public class VersionTests
    {
        static VersionTests()
        {
            TestStore.Use();
        }

        [Fact]
        public void EngineVersionsUnpackAndCompareInOrder()
        {
            FilterClass filter = new FilterClass();
            filter.Init();
            int type;
            ClientVersion installed;
            filter.FillTypeAndVersion(out type, out installed);
            Assert.Equal("1.0.0", installed.ToString());

            EngineLog.SetUpdate(0x0203012C, true, "http://127.0.0.1/fence-2.3.300.exe");
            UpdateInfo update = filter.GetLastUpdate();
            Assert.Equal("2.3.300", update.Version.ToString());
            Assert.True(update.Version == new ClientVersion(0x0203012C));
            Assert.True(update.Version != installed);
            Assert.True(update.Version.CompareTo(installed) > 0);
            Assert.True(ClientVersion.Unknown.CompareTo(installed) < 0);
            Assert.True(update.IsCritical);
            Assert.Equal("http://127.0.0.1/fence-2.3.300.exe", update.DownloadLink);
        }
    }
}
