using System;
using System.Threading;
using System.Windows.Forms;
using Fence.Engine.Modules;
using Fence.Pages;
using Xunit;
using static Fence.Tests.TestHelpers;

namespace Fence.Tests
{
    /// <summary>
    /// The start's own rules: the server address, and the /removepassword mode that answers a
    /// waiting process through named events.
    /// </summary>
    public class AppTests
    {
        static AppTests()
        {
            TestStore.Use();
        }

        [Fact]
        public void WebServerAddressIsTheServerHostOfTheLocalDatabase()
        {
            TestStore.UseLocalDb();
            Assert.Equal("http://127.0.0.1:8731/", App.WebServerAddress);
        }

        /// <summary>
        /// As App.Main prepares it for /removepassword: the filter and event senders, no message loop.
        /// </summary>
        [Fact]
        public void RemovePasswordSignalsOkOnlyForTheRightPassword()
        {
            UseClient();
            LocalDB.PasswordCache = "секрет";
            using (EventWaitHandle ok = new EventWaitHandle(false, EventResetMode.ManualReset, RemovePassword.EVENT_OK))
            {
                PressOk("неверно");
                Assert.False(ok.WaitOne(0));

                PressOk("секрет");
                Assert.True(ok.WaitOne(0));
            }
        }

        private static void PressOk(string password)
        {
            using (RemovePassword form = new RemovePassword())
            {
                Get<Control>(form, "tPassword").Text = password;
                Call(form, "bOK_Click", form, EventArgs.Empty);
            }
        }
    }
}
