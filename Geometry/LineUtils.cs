using Autodesk.Revit.DB;

namespace TorteVia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Both null, or the same start and the same end within tolerance; a reversed line is not equal,
        /// as LineComparer's hash needs.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            if (line1 == null || line2 == null)
                return line1 == line2;
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
