/*
 * Implicit values 0, 1 and 2 follow declared order; reordering changes them.
 */
namespace ENCX
{
    public enum S57Projection
    {
        S57Projection_Cylindrical,
        S57Projection_Mercator,
        S57Projection_PolarStereographic
    }
}
