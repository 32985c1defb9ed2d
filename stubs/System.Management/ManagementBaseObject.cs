// Stand-in for System.Management's ManagementBaseObject (one WMI object), which Mono lacks: the
// build compiles it in place of the System.Management reference off Windows (see README). It is
// one serial port found by the stand-in ManagementObjectSearcher and answers the two properties
// Com_Search reads: "Caption" (the name with the port in brackets, as Windows words it) and
// "DeviceID" (where the port is).
namespace System.Management
{
    public class ManagementBaseObject
    {
        private readonly string port;
        private readonly string path;

        internal ManagementBaseObject(string port, string path)
        {
            this.port = port;
            this.path = path;
        }

        public object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "Caption":
                    return "Communications Port (" + port + ")";
                case "DeviceID":
                    return path;
                default:
                    throw new ArgumentException("Not found", nameof(propertyName));
            }
        }
    }
}
