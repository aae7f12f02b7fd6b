using System;
using System.Collections;
using System.Net.Http;
using System.Threading.Tasks;
using Framework.Core;

namespace Framework.Helpers.Http
{
    /// <summary>
    /// Reads the answer to a request as text and hands it to its callback, on the frame loop.
    /// </summary>
    public class HttpStringResult
    {
        static readonly HttpClient client = new HttpClient();

        readonly Action<HttpResult> onDone;

        public HttpStringResult(Action<HttpResult> onDone)
        {
            this.onDone = onDone;
        }

        /// <summary>
        /// Sends the request without blocking the frame; the callback runs in the first frame after
        /// the answer (or the failure) came.
        /// </summary>
        internal void Send(HttpRequestMessage request)
        {
            Loom.Current.StartCoroutine(CallBackWhenDone(Read(request)));
        }

        static async Task<HttpResult> Read(HttpRequestMessage request)
        {
            try
            {
                using (HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false))
                {
                    string text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    string error = response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase + ": " + text;
                    return new HttpResult((int)response.StatusCode, text, error);
                }
            }
            catch (Exception e)
            {
                return new HttpResult(0, null, e.Message);
            }
        }

        IEnumerator CallBackWhenDone(Task<HttpResult> answer)
        {
            while (!answer.IsCompleted)
                yield return null;
            onDone(answer.Result);
        }
    }
}
