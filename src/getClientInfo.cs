/*
 * Gathers identifying details of the local machine: host name, processor ID, a physical-media
 * serial number and an IP address from a web service. The hardware lookups query WMI, keep only
 * the first instance returned, and fall back to "None" on a null value or any exception. The
 * methods share no state, so they can be called in any order.
 */
using System;
using System.Management; 
namespace WindowsMediaPlay
{
    public class getClientInfo
    {
        //获取计算机名
        public string GetHostName()
        {
            return System.Net.Dns.GetHostName();
        }


        // 获取CPU.
        public string GetCpuId()
        {
            string strCpu = "None";
            try
            {
                using (ManagementClass mc = new ManagementClass("Win32_Processor"))
                using (ManagementObjectCollection moc = mc.GetInstances())
                foreach (ManagementObject mo in moc)
                {
                    if (mo.Properties["ProcessorID"] == null)
                    {
                        strCpu = "None";
                    }
                    else
                    {
                        strCpu = mo.Properties["ProcessorID"].Value.ToString().Trim();
                }
                    // Stops after the first processor, so a machine with several processors
                    // reports only the first one's ID.
                    break;
                }
                return strCpu;
            }
            catch
            {
                // A WMI or conversion failure returns "None", because strCpu changes only after
                // ToString and Trim succeed.
                return strCpu;
            }

            
        }

        // 获取硬盘.
        public string GetMainHardDiskId()
        {
            string strHardDiskId = "None";
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia"))
                using (ManagementObjectCollection moc = searcher.Get())
                foreach (ManagementObject mo in moc)
                {
                    if (mo["SerialNumber"] == null)
                    {
                        strHardDiskId = "None";
                    }
                    else
                    {
                        strHardDiskId = mo["SerialNumber"].ToString().Trim();
                }
                    // Only the first physical medium's serial is used, in whatever order WMI
                    // returns the media.
                    break;
                }
                return strHardDiskId;
            }
            catch
            {
                return strHardDiskId;
            }
        }

        //获取IP
        public string GetIP()
        {
            try
            {
                return new WebReference.Service1().GetWebClientIp();
            }
            catch
            {
                // A service or network failure returns the loopback address instead of throwing.
                return "127.0.0.1";
            }
         }
    }
}
