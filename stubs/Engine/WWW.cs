// Stand-in for the Unity engine: WWW, done at once. It reads file:// URLs; anything else (jar:
// archives, the network) gives an error.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class WWW
    {
        public string url { get; }
        public bool isDone { get { return true; } }
        public byte[] bytes { get; } = new byte[0];
        public string error { get; }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        public WWW(string url)
        {
            this.url = url;
            const string file = "file://";
            if (!url.StartsWith(file)) { error = "The stand-in reads only file:// URLs: " + url; return; }
            try { bytes = File.ReadAllBytes(url.Substring(file.Length)); }
            catch (Exception e) { error = e.Message; }
        }
    }
}
