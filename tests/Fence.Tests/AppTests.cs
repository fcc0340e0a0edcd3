using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Fence.Engine.Modules;
using Fence.Pages;
using Xunit;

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
            TestStore.UseLocalDb();
            AppData.GetFilter().Init();
            AppData.InitEventSenders();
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
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((Control)typeof(RemovePassword).GetField("tPassword", flags).GetValue(form)).Text = password;
                typeof(RemovePassword).GetMethod("bOK_Click", flags).Invoke(form, new object[] { form, EventArgs.Empty });
            }
        }
    }
}
