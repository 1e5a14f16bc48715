// Stand-in for WMI, which exists only on Windows. The folder named by WMI_REPOSITORY (unset: the current
// folder) plays the repository: its file SomeClass holds one SomeClass a line, Key=value split by tabs.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementException : Exception
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementObject
    {
        private Dictionary<string, string> properties = new Dictionary<string, string>();

        public ManagementObject(string line)
        {
            foreach (string pair in line.Split('\t'))
            {
                string[] parts = pair.Split('=', 2);
                properties[parts[0]] = parts[1];
            }
        }

        public object this[string name]
        {
            get { return properties.GetValueOrDefault(name); }
        }
    }

    public class ManagementObjectSearcher
    {
        private string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public IEnumerable<ManagementObject> Get()
        {
            string className = query.Substring(query.LastIndexOf(' ') + 1);
            string path = Path.Combine(Environment.GetEnvironmentVariable("WMI_REPOSITORY") ?? ".", className);
            if (!File.Exists(path))
            {
                throw new ManagementException("Invalid class");
            }

            foreach (string line in File.ReadAllLines(path))
            {
                yield return new ManagementObject(line);
            }
        }
    }
}
