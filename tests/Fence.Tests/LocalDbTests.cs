using System.IO;
using System.Text;
using Fence.Engine.Modules;
using Xunit;

namespace Fence.Tests
{
    /// <summary>
    /// The encrypted local database: the shipped file opens, and a changed setting survives a
    /// reload.
    /// </summary>
    public class LocalDbTests
    {
        static LocalDbTests()
        {
            TestStore.Use();
        }

        [Fact]
        public void TheShippedDatabaseOpensAndKeepsAChangedSetting()
        {
            TestStore.UseLocalDb();
            Assert.Equal("127.0.0.1:8731", LocalDB.ServerHost);

            bool before = LocalDB.EventOnCheckPassword;
            LocalDB.EventOnCheckPassword = !before;
            string stored = Encoding.UTF8.GetString(File.ReadAllBytes(App.LocalDbPath + "DraroVia.dat"));
            Assert.DoesNotContain("EventOnCheckPassword", stored);

            LocalDB.Init();
            Assert.Equal(!before, LocalDB.EventOnCheckPassword);
            Assert.Equal("127.0.0.1:8731", LocalDB.ServerHost);
            LocalDB.EventOnCheckPassword = before;
        }
    }
}
