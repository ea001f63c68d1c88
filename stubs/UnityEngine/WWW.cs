// Stand-in for Unity's UnityEngine.WWW and WWWForm: a real HTTP request (GET, or POST with the form's fields) or a
// file read for file:// addresses, run in the background; a coroutine that yields it resumes once it is done.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public sealed class WWWForm
    {
        readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value) { m_Fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }

        public Dictionary<string, string> headers
        {
            get
            {
                Dictionary<string, string> h = new Dictionary<string, string>();
                h["Content-Type"] = "application/x-www-form-urlencoded";
                return h;
            }
        }

        public byte[] data
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (KeyValuePair<string, string> f in m_Fields)
                {
                    if (sb.Length > 0) sb.Append('&');
                    sb.Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
                }
                return Encoding.UTF8.GetBytes(sb.ToString());
            }
        }
    }

    public sealed class WWW : IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient();

        readonly Task<byte[]> m_Task;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_Task = Fetch(url, postData, headers);
        }

        static async Task<byte[]> Fetch(string url, byte[] postData, Dictionary<string, string> headers)
        {
            Uri uri = new Uri(url);
            // A local file is read at once, so a run does not depend on how fast the disk answers.
            if (uri.IsFile) return File.ReadAllBytes(uri.LocalPath);
            HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, uri);
            if (postData != null)
            {
                request.Content = new ByteArrayContent(postData);
                string type;
                if (headers != null && headers.TryGetValue("Content-Type", out type))
                    request.Content.Headers.TryAddWithoutValidation("Content-Type", type);
            }
            if (headers != null)
                foreach (KeyValuePair<string, string> h in headers)
                    if (h.Key != "Content-Type") request.Headers.TryAddWithoutValidation(h.Key, h.Value);
            HttpResponseMessage response = await s_Client.SendAsync(request);
            // A status that is not a success faults the task. error then holds the HttpClient
            // exception message rather than Unity's status text, and bytes is empty.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsByteArrayAsync();
        }

        public bool isDone { get { return m_Task.IsCompleted; } }

        public string error
        {
            get
            {
                if (!m_Task.IsCompleted || !m_Task.IsFaulted) return null;
                Exception e = m_Task.Exception.GetBaseException();
                return e.Message;
            }
        }

        public byte[] bytes
        {
            get { return m_Task.IsCompleted && !m_Task.IsFaulted ? m_Task.Result : new byte[0]; }
        }

        /// <summary>
        /// This does nothing here, and a request still running goes on to its end. Unity's Dispose
        /// aborts a download in progress.
        /// </summary>
        public void Dispose() { }
    }
}
