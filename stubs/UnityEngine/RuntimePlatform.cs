// Stand-in for the engine's (UnityEngine) RuntimePlatform: the players the client tells apart, and this machine's.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXPlayer,
        WindowsPlayer,
        IPhonePlayer,
        LinuxPlayer
    }
}
