/*
 * Its single member None is what an unset value of this type holds.
 */
namespace Framework.ValvaLin
{
    public enum TELVETOScrollMovement
    {
        None
    }
}
