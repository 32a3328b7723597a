// Stand-in for two axis types that the chart library build this program was written for has and
// the served ZedGraph 5.2.1 lacks: PowerScale and ArbitraryPower. In the program's namespace it
// takes the place of ZedGraph.AxisType; the types ZedGraph has pass through, and the two missing
// ones take the nearest scale that ZedGraph draws.
namespace _9880FileAnaly
{
    public static class AxisType
    {
        public const ZedGraph.AxisType Linear = ZedGraph.AxisType.Linear;
        public const ZedGraph.AxisType Exponent = ZedGraph.AxisType.Exponent;
        public const ZedGraph.AxisType Log = ZedGraph.AxisType.Log;
        public const ZedGraph.AxisType Date = ZedGraph.AxisType.Date;
        /// <summary>A power scale, which is what ZedGraph's Exponent scale draws.</summary>
        public const ZedGraph.AxisType PowerScale = ZedGraph.AxisType.Exponent;
        /// <summary>The automatic type: ZedGraph's own default, the linear scale.</summary>
        public const ZedGraph.AxisType ArbitraryPower = ZedGraph.AxisType.Linear;
    }
}
