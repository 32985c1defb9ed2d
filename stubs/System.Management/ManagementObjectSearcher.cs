// Stand-in for System.Management's ManagementObjectSearcher (WMI), which Mono lacks: the build
// compiles it in place of the System.Management reference off Windows (see README). It holds only
// what Com_Search calls: the constructor and Get(), which lists the serial ports that exist here,
// the COM<n> entries in the working directory where SerialPort opens "COM<n>". It answers every
// query with those ports, since Com_Search asks for nothing else.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public ManagementBaseObject[] Get()
        {
            var ports = new List<ManagementBaseObject>();
            foreach (var path in Directory.GetFileSystemEntries(Environment.CurrentDirectory, "COM*"))
            {
                var name = Path.GetFileName(path);
                if (Regex.IsMatch(name, @"^COM\d+$") && File.Exists(path))
                {
                    ports.Add(new ManagementBaseObject(name, path));
                }
            }
            return ports.ToArray();
        }
    }
}
