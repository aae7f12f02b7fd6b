/*
 * Signature of the Connected and Disconnected handlers of endpoints and services.
 */
namespace FidelioRemote
{
    public delegate void EndpointEventHandler(object sender, EndpointEventArgs e);
}
