/*
 * Values are 0 (Off), 1 (Auto) and 2 (UseMetres), by declaration order.
 */
namespace ENCX
{
    public enum SBDetailedMode
    {
        SDM_Off,
        SDM_Auto,
        SDM_UseMetres
    }
}
