// Stand-in for the Dorneto application: the lines of a document.
using System.Collections.Generic;

namespace Dorneto
{
    /// <summary>
    /// A line through named points of its document.
    /// </summary>
    internal sealed class StandInLine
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
    }
}
