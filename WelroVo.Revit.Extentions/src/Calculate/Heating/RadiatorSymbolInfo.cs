/*
 * Holds a Revit family type together with a power and a length value, and formats all three as one
 * line of text.
 */
using Autodesk.Revit.DB;

namespace WelroVo.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Prints semicolon-separated key=value pairs; interpolation formats the doubles with
            // the current culture.
            return $"symbolId={symbol.Id};Power={Power};Length={Length}";
        }
    }
}
