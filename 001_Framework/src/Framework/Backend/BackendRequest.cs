using Framework.Helpers.Http;

namespace Framework.Backend
{
    /// <summary>
    /// A request to the game backend.
    /// </summary>
    public class BackendRequest
    {
        readonly string url;
        readonly HttpMethod method;

        /// <summary>
        /// The request's label, sent along (header X-Request-Tag) so the backend's log names it.
        /// </summary>
        public string Tag { get; set; }

        public BackendRequest(string url, HttpMethod method)
        {
            this.url = url;
            this.method = method;
        }

        /// <summary>
        /// Sends the request without blocking the frame; the handler is called back on the frame loop.
        /// </summary>
        public void Call(HttpStringResult handler)
        {
            var request = new System.Net.Http.HttpRequestMessage(new System.Net.Http.HttpMethod(method.ToString()), url);
            if (Tag != null)
                request.Headers.Add("X-Request-Tag", Tag);
            handler.Send(request);
        }
    }
}
