/*
 * Enumerates CNC commands; None, its only member, is also the default value.
 */
namespace WelroVo.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
        None
    }
}
