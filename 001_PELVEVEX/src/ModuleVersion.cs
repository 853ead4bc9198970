/*
 * Keeps a major.minor.patch version as three integers that are fixed at construction. Parse builds
 * one from dotted text, and ToString writes the same dotted form back, so for non-negative parts
 * "2.10.0" comes through Parse and ToString unchanged.
 */
using System;
using System.Globalization;

namespace PELVEVEX
{
    /// <summary>
    /// A module version of the form major.minor.patch, as sent with <code>require</code>.
    /// </summary>
    public class ModuleVersion
    {
        private int m_major;
        private int m_minor;
        private int m_patch;

        public ModuleVersion(int major, int minor, int patch)
        {
            m_major = major;
            m_minor = minor;
            m_patch = patch;
        }

        public int Major { get { return m_major; } }

        public int Minor { get { return m_minor; } }

        public int Patch { get { return m_patch; } }

        /// <summary>
        /// "2.10.0" gives major 2, minor 10 and patch 0.
        /// </summary>
        /// <exception cref="FormatException">The text is not three dot-separated numbers</exception>
        public static ModuleVersion Parse(string text)
        {
            string[] parts = text.Split('.');
            int[] numbers = new int[3];
            bool valid = parts.Length == 3;
            for (int i = 0; valid && i < 3; i++)
            {
                // NumberStyles.None allows digits only, so an empty part, a sign or a space fails,
                // and the loop stops at the first part that fails.
                valid = int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out numbers[i]);
            }
            if (!valid)
            {
                throw new FormatException("Not a major.minor.patch version: " + text);
            }
            return new ModuleVersion(numbers[0], numbers[1], numbers[2]);
        }

        public override string ToString()
        {
            return m_major + "." + m_minor + "." + m_patch;
        }
    }
}
