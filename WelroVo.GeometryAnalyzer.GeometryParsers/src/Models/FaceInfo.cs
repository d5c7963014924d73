/*
 * Has no fields or methods; an instance holds no state of its own.
 */
namespace WelroVo.GeometryAnalyzer.Models;

public class FaceInfo
{
}
