// Stand-in for the SKGL key library: the machine code the launcher's licence check needs, and a key check that accepts no key.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SKGL
{
    public class Validate
    {
        public string secretPhase { private get; set; }

        public string Key { get; set; }

        // No key generator ships with the suite, so no key is valid here.
        public bool IsValid
        {
            get { return false; }
        }
    }

    public static class SKM
    {
        /// <summary>
        /// Hashes this machine's identity (/etc/machine-id, else the machine name) with the given hash.
        /// </summary>
        public static string getMachineCode(Func<string, string> hash)
        {
            string identity = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : "";
            if (identity.Length == 0) identity = Environment.MachineName;
            return hash(identity);
        }

        /// <summary>
        /// Eight decimal digits taken from the SHA-256 of the text.
        /// </summary>
        public static string getEightByteHash(string s)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] h = sha.ComputeHash(Encoding.UTF8.GetBytes(s));
                return (BitConverter.ToUInt64(h, 0) % 100000000UL).ToString("D8");
            }
        }
    }
}
