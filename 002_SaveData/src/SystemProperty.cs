/*
 * Copies a device list into a typed array and passes it, with the policy GUID, to one shared
 * SystemPropertyClass instance that the static constructor creates. Any exception becomes return
 * code 1, and success becomes 0.
 */
using FilteringCLI;
using System;
using System.Collections.Generic;

namespace SaveData
{
    class SystemProperty
    {
        private static SystemPropertyClass _systemPropertymng;

        static SystemProperty()
        {
            _systemPropertymng = new SystemPropertyClass();
        }

        public bool IsInit
        {
            get
            {
                if (_systemPropertymng != null)
                {
                    return true;
                }
                return false;
            }
        }

        public static int SaveDeviceAccess(Guid policyId, List<LIST_DEVICES> devices)
        {
            int tableLen = devices.Count;


            try
            {
                // The array is filled from the list one element at a time. An empty list yields a
                // zero-length array and a count of 0.
                Array array = Array.CreateInstance(typeof(LIST_DEVICES), tableLen);
                array.Initialize();
                for (int i = 0; i < tableLen; i++)
                {
                    array.SetValue(devices[i], i);
                }
                _systemPropertymng.PutDevices(tableLen, array, policyId);

            }
            catch (Exception)
            {
                // Failures inside PutDevices are reported only through this code, so the exception
                // details are dropped.
                return 1;
            }

            return 0;
        }
    }
}
