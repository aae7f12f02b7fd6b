using Framework.Helpers.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Framework.Backend
{
    /// <summary>
    /// The backend's answer: its JSON body, or an error when the request failed or the body is no
    /// JSON object.
    /// </summary>
    public class BackendResult
    {
        public bool Error { get; private set; }
        public string ErrorMessage { get; private set; }
        public JObject Json { get; private set; }

        public BackendResult(HttpResult result)
        {
            ErrorMessage = result.Error;
            if (ErrorMessage == null)
            {
                try
                {
                    Json = JObject.Parse(result.Text);
                }
                catch (JsonReaderException e)
                {
                    ErrorMessage = e.Message;
                }
            }
            Error = ErrorMessage != null;
        }
    }
}
