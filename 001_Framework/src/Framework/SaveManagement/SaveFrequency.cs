/*
 * Names the unit of a [Storage] attribute's Frequency; Seconds is its single member.
 */
namespace Framework.SaveManagement
{
    public enum SaveFrequency
    {
        Seconds
    }
}
