/*
 * HTTP methods; BackendRequest sends each by its name, so GET sends "GET".
 */
namespace Framework.Helpers.Http
{
    public enum HttpMethod
    {
        GET
    }
}
