namespace Framework.Helpers.Http
{
    /// <summary>
    /// The raw answer to an HTTP request: its status (0 when no answer came), its body, and an
    /// error message when the request failed or its status is not a success.
    /// </summary>
    public class HttpResult
    {
        public int StatusCode { get; private set; }
        public string Text { get; private set; }
        public string Error { get; private set; }

        public HttpResult(int statusCode, string text, string error)
        {
            StatusCode = statusCode;
            Text = text;
            Error = error;
        }
    }
}
