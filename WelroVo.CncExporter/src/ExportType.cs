/*
 * Picks which commands the menu adds: truss, wall, or both.
 */
namespace WelroVo.CncExporter;

public enum ExportType
{
    None,
    Truss,
    Wall,
    TrussWall,
    Packs,
}
