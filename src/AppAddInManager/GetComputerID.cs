using System;
using System.IO;
using System.Management;

namespace AppAddInManager
{
    public partial class GetComputerID
    {
        // The processor id from WMI on Windows; elsewhere the machine id of the system.
        public string getCPUID()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                using (ManagementClass mc = new ManagementClass("win32_processor"))
                    foreach (ManagementObject mo in mc.GetInstances())
                        return Convert.ToString(mo.Properties["processorID"].Value);
            }
            foreach (string f in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
                if (File.Exists(f)) return File.ReadAllText(f).Trim();
            return Environment.MachineName;
        }
    }
}
