/*
 * xUnit tests check the menu title, the host name against Dns, CPU and disk IDs read through the
 * WMI stub from files written under wmi/, and the IP the web service reports before and after a
 * local Python server starts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace WindowsMediaPlay.Tests
{
    public class JobTests
    {
        getClientInfo info = new getClientInfo();

        [Fact]
        public void MenuIsTitledWithSoftwareName()
        {
            Assert.Equal(common.softwardName, new Menu().Text);
        }

        [Fact]
        public void HostName()
        {
            Assert.Equal(System.Net.Dns.GetHostName(), info.GetHostName());
        }

        [Fact]
        public void WmiIdsAreFirstInstancesTrimmedElseNone()
        {
            Directory.CreateDirectory("wmi");
            // Each text line is one instance; the expected IDs show the first instance is taken
            // and trimmed, and that other pairs such as Tag are skipped.
            File.WriteAllText("wmi/Win32_Processor", "ProcessorID= 178BFBFF00A20F12 \nProcessorID=2");
            File.WriteAllText("wmi/Win32_PhysicalMedia", "Tag=A;SerialNumber= WD-1 \nSerialNumber=WD-2");
            Assert.Equal("178BFBFF00A20F12", info.GetCpuId());
            Assert.Equal("WD-1", info.GetMainHardDiskId());
            // A bare name gives a null value, which is expected to come back as None.
            File.WriteAllText("wmi/Win32_PhysicalMedia", "SerialNumber");
            Assert.Equal("None", info.GetMainHardDiskId());
            File.Delete("wmi/Win32_Processor");
            Assert.Equal("None", info.GetCpuId());
        }

        [Fact]
        public void IpIsWhatServiceSeesElseLoopback()
        {
            // No server listens yet, so the first call is expected to fall back to loopback.
            Environment.SetEnvironmentVariable("SERVICE1_URL", "http://[::1]:8733/Service1.asmx");
            string ip = info.GetIP();
            Assert.Equal("127.0.0.1", ip);
            Process server = Process.Start("python3", "../../../../stubs/service1.py 8733");
            try
            {
                // Polls up to 50 times at 100 ms, about five seconds, while the server starts.
                for (int i = 0; i < 50 && ip == "127.0.0.1"; i++)
                {
                    Thread.Sleep(100);
                    ip = info.GetIP();
                }
                Assert.Equal("::1", ip);
            }
            finally
            {
                server.Kill();
            }
        }
    }
}
