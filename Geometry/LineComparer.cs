/*
 * Lets Revit lines act as keys in hash-based collections, with equality from
 * LineUtils.AreLinesEqual and a hash built from both endpoints' text.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TorteVia.Geometry
{
    public class LineComparer :  IEqualityComparer<Line>
    {
        public bool Equals(Line? x, Line? y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }
        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj,0).ToString()+ CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch{}
            // If reading either endpoint throws, the line's own object hash is used instead.
            return obj.GetHashCode();
        }
    }
}
