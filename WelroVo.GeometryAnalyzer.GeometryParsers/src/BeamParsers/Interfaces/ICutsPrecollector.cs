/*
 * An interface with no members, so implementing it requires nothing.
 */
namespace WelroVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
}
