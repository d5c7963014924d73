/*
 * A class with no members, so its instances carry no data of their own.
 */
namespace WelroVo.GeometryAnalyzer.Models;

public class CutInfo
{
}
