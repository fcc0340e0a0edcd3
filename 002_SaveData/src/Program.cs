/*
 * Reads one command-line argument holding URL-encoded XML and collects a policy GUID and a list of
 * named devices with numeric access values from it. It then passes them to
 * SystemProperty.SaveDeviceAccess, whose 0 or 1 result becomes the process exit code.
 */
using FilteringCLI;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Web;

namespace SaveData
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                return;
            }

            var config = new XmlDocument();
            config.XmlResolver = null;
            // Decoding happens before parsing, so %3C in the argument becomes <.
            config.LoadXml(HttpUtility.UrlDecode(args[0]));
            var devices = new List<LIST_DEVICES>();
            Guid? policyId = null;
            foreach (XmlElement node in config.SelectNodes("/Parameters/*"))
            {
                switch (node.Name)
                {
                    case "PolicyId":
                        // A later PolicyId overwrites an earlier one, and a malformed GUID throws
                        // out of Main.
                        policyId = new Guid(node.InnerText);
                        break;
                    case "Device":
                        var device = new LIST_DEVICES
                        {
                            m_name = node.InnerText,
                            m_access = (DevicesAccess)int.Parse(node.Attributes["access"].Value),
                        };
                        devices.Add(device);
                        break;
                    default:
                        break;
                }
            }

            // With no PolicyId element, Value throws InvalidOperationException; the return code
            // becomes the process exit code.
            Environment.ExitCode = SystemProperty.SaveDeviceAccess(policyId.Value, devices);
        }
    }
}
