// Stand-in for UnityEngine.WWW: a real HTTP GET of the address, run on a background task; yield it to wait for the answer.
// With the UNITY_STUB_WEB setting, this machine answers from a folder instead (stubs/WebFolder).
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction
    {
        static readonly HttpClient client = new HttpClient();

        volatile bool done;
        byte[] body = new byte[0];

        public WWW(string url)
        {
            if (UnityStub.WebFolder.Answer(url, out body)) { done = true; return; }
            Task.Run(async () =>
            {
                try
                {
                    using (var response = await client.GetAsync(url))
                    {
                        var bytes = await response.Content.ReadAsByteArrayAsync();
                        if (response.IsSuccessStatusCode) body = bytes;
                    }
                }
                catch (Exception)
                {
                    // No answer: the text stays empty, as a failed request's.
                }
                done = true;
            });
        }

        public override bool keepWaiting { get { return !done; } }

        public string text { get { return done ? Encoding.UTF8.GetString(body) : ""; } }
    }
}
