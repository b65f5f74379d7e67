/*
 * Grid_UTM is 0 and Grid_MGRS is 2; no member has value 1.
 */
namespace ENCX
{
    public enum UniversalGridType
    {
        Grid_UTM,
        Grid_MGRS = 2
    }
}
