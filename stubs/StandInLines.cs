// Stand-in for the Dorneto application: the lines of a document.
using System.Collections.Generic;
using System.Linq;

namespace Dorneto
{
    internal sealed class StandInLines : StandInDocPart, DornetoLines
    {
        internal StandInLines(StandInDoc doc) : base(doc)
        {
        }

        /// <summary>
        /// The lines whose name and code match and whose every vertex lies in the window and the
        /// height range, each only when given.
        /// </summary>
        public object GetLineList(object namFlt, object codFlt, object yLu, object xLu, object yRo, object xRo, object hMin, object hMax)
        {
            return new StandInObjects(doc.Lines.Where(line => DornetoServer.Matches(line.Name, namFlt) && DornetoServer.Matches(line.Code, codFlt)
                && line.PointNames.All(name => line.Vertex(name).Within(yLu, xLu, yRo, xRo, hMin, hMax))));
        }
    }

    /// <summary>
    /// A line through named points of its document.
    /// </summary>
    internal sealed class StandInLine : DornetoLine
    {
        internal readonly StandInDoc Doc;

        internal readonly string Name;

        internal readonly string Code;

        internal readonly bool Closed;

        internal readonly List<string> PointNames;

        internal StandInLine(StandInDoc doc, string name, string code, bool closed, IEnumerable<string> pointNames)
        {
            Doc = doc;
            Name = name;
            Code = code;
            Closed = closed;
            PointNames = new List<string>(pointNames);
        }

        /// <summary>
        /// The point of that name; one with missing coordinates when the document has none.
        /// </summary>
        internal StandInPoint Vertex(string name) => Doc.Points.FirstOrDefault(point => point.Name == name) ?? new StandInPoint(Doc, name);

        public bool GetPointAt(int index, ref string nam, ref double Y, ref double X, ref double H, ref short pFlag)
        {
            if (index < 0 || index >= PointNames.Count)
            {
                return false;
            }
            StandInPoint point = Vertex(PointNames[index]);
            nam = point.Name;
            Y = point.Y;
            X = point.X;
            H = point.H;
            pFlag = 0;
            return true;
        }

        public bool IsClosed() => Closed;
    }
}
