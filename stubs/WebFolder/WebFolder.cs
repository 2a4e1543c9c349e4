// Stand-in for the web servers that the game's requests reach (the newsfeed's server, which cannot be reached from this
// machine): with the setting UNITY_STUB_WEB naming a folder, this machine answers a request for http://HOST/PATH with
// that folder's file HOST/PATH, or 404 Not Found when there is none, in place of the network. Unset, requests go out.
using System;
using System.IO;

namespace UnityStub
{
    public static class WebFolder
    {
        /// <summary>False when no folder is set; else the file's bytes, none when it is missing (404).</summary>
        public static bool Answer(string url, out byte[] body)
        {
            body = new byte[0];
            string folder = Environment.GetEnvironmentVariable("UNITY_STUB_WEB");
            if (string.IsNullOrEmpty(folder)) return false;
            var uri = new Uri(url);
            string file = Path.Combine(Path.GetFullPath(folder), uri.Host, Uri.UnescapeDataString(uri.AbsolutePath).TrimStart('/'));
            if (File.Exists(file)) body = File.ReadAllBytes(file);
            return true;
        }
    }
}
