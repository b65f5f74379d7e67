/*
 * Implicit values: kilometres is 0, nautical miles 1; reordering swaps them.
 */
namespace ENCX
{
    public enum ScaleBarUnits
    {
        SBU_Kilometres,
        SBU_NauticalMiles
    }
}
