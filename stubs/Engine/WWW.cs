// Stand-in for the Unity engine: WWW, done at once. It reads file:// URLs; anything else (jar:
// archives, the network) or a file it cannot read gives no bytes.
using System;
using System.IO;

namespace UnityEngine
{
    public class WWW
    {
        public bool isDone { get { return true; } }
        public byte[] bytes { get; } = new byte[0];

        public WWW(string url)
        {
            const string file = "file://";
            if (!url.StartsWith(file)) return;
            try { bytes = File.ReadAllBytes(url.Substring(file.Length)); }
            catch (Exception) { }
        }
    }
}
