using ZedGraph;

namespace _9880FileAnaly
{
    public class Tools
    {
        /// <summary>
        /// The curve symbols, by the index that the settings and the setup dialog keep.
        /// </summary>
        public static SymbolType[] CurveTypeArr = new SymbolType[] {
            SymbolType.Circle, SymbolType.Square, SymbolType.Diamond, SymbolType.Triangle, SymbolType.TriangleDown,
            SymbolType.Star, SymbolType.XCross, SymbolType.Plus, SymbolType.HDash, SymbolType.VDash };
    }
}
