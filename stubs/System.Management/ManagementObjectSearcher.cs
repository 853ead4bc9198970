// Part of the System.Management replacement (see ManagementClass.cs).
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// A WQL query of the form "Select * from CLASS", with at most one "where PROPERTY=VALUE" test.
    /// </summary>
    public class ManagementObjectSearcher
    {
        private static readonly Regex Wql = new Regex(@"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(\w+)\s*=\s*(\S+))?\s*$", RegexOptions.IgnoreCase);

        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        /// <summary>
        /// The class's instances whose property, as text, equals the value in any case ("true"
        /// selects a true IPEnabled); a query of another form raises ManagementException.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            Match match = Wql.Match(query);
            if (!match.Success)
                throw new ManagementException("Invalid query");

            var found = LinuxHardware.Instances(match.Groups[1].Value);
            if (match.Groups[2].Success)
                found = found.Where(o => string.Equals(Convert.ToString(o[match.Groups[2].Value], CultureInfo.InvariantCulture),
                                                       match.Groups[3].Value, StringComparison.OrdinalIgnoreCase)).ToList();
            return new ManagementObjectCollection(found);
        }
    }
}
