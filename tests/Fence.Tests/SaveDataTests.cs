using System;
using System.IO;
using System.Web;
using FilteringCLI;
using Xunit;

namespace Fence.Tests
{
    /// <summary>
    /// netpolice_s.exe stores a policy's device access in the engine's store, as FilterClass.PutDevices hands it on.
    /// </summary>
    public class SaveDataTests
    {
        static SaveDataTests()
        {
            TestStore.Use();
        }

        private static void RunSaveData(string xml)
        {
            System.Reflection.Assembly.Load("netpolice_s").EntryPoint.Invoke(null, new object[] { new[] { HttpUtility.UrlEncode(xml) } });
        }

        private static LIST_DEVICES[] ReadDevices(Guid policyId)
        {
            var property = new SystemPropertyClass();
            int count = property.GetCountDevices(policyId);
            var list = new LIST_DEVICES[count];
            property.GetDevices(policyId, ref count, list);
            Array.Resize(ref list, count);
            return list;
        }

        [Fact]
        public void StoresTheDevicesThatTheClientReadsBack()
        {
            Guid policyId = new ManagerClass().PolicyDefault;
            RunSaveData("<Parameters><PolicyId>" + policyId + "</PolicyId>"
                + "<Device access=\"" + (int)DevicesAccess.ALL_BLOCK + "\">E:\\</Device>"
                + "<Device access=\"" + (int)DevicesAccess.ALLOW + "\">F:\\usb</Device></Parameters>");

            LIST_DEVICES[] devices = ReadDevices(policyId);
            Assert.Equal(2, devices.Length);
            Assert.Equal("E:\\", devices[0].m_name);
            Assert.Equal(DevicesAccess.ALL_BLOCK, devices[0].m_access);
            Assert.Equal("F:\\usb", devices[1].m_name);
            Assert.Equal(DevicesAccess.ALLOW, devices[1].m_access);
        }

        /// <summary>
        /// The engine refuses a policy it doesn't know; netpolice_s.exe then exits with 1.
        /// </summary>
        [Fact]
        public void AnUnknownPolicyStoresNothing()
        {
            Guid unknown = Guid.NewGuid();
            try
            {
                RunSaveData("<Parameters><PolicyId>" + unknown + "</PolicyId><Device access=\"0\">G:\\</Device></Parameters>");
                Assert.Equal(1, Environment.ExitCode);
            }
            finally
            {
                Environment.ExitCode = 0;
            }
            Assert.Throws<System.Runtime.InteropServices.COMException>(() => ReadDevices(unknown));
        }
    }
}
