/*
 * Implements ICutsPrecollector without reading the element or faces, and simply hands back its
 * settable Cuts list.
 */
using System.Collections.Generic;
using WelroVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using WelroVo.GeometryAnalyzer.Models;

namespace WelroVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list object itself, so changes a caller makes to the result also
        // change Cuts.
        return Cuts;
    }
}
