/*
 * Holds a Revit family symbol together with a power and a length, and formats all three as a
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;
namespace NorneLio.Revit.Extentions.Calculate.Heating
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
            // A null symbol throws here, and the numbers are formatted with the current culture.
            return "symbolId=" + symbol.Id + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }
    }
}
