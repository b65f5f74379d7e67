/*
 * Implicit values 0 to 3 in declared order, passed as integers to VPFFeatureSetClass.
 */
namespace ENCX
{
    public enum VPFFeatureType
    {
        FT_Node,
        FT_Text,
        FT_Edge,
        FT_Face
    }
}
