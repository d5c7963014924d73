/*
 * Declares no members; any type can implement it without adding code.
 */
namespace WelroVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}
