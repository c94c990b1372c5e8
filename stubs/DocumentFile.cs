// Stand-in for the Dorneto application: the stand-in's own plain text document file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Dorneto
{
    /// <summary>
    /// One item a line, fields split by blanks, # starts a comment, - marks a missing value:
    /// MS id meridian name, HS id name, P name y x h code, L name code closed point point ...
    /// </summary>
    internal static class DocumentFile
    {
        internal static void Read(StandInDoc doc, string path)
        {
            foreach (string line in File.ReadAllLines(path))
            {
                string[] f = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0)
                {
                    continue;
                }
                switch (f[0])
                {
                    case "MS":
                        doc.MSystems.Add(new StandInMSystem(int.Parse(f[1], CultureInfo.InvariantCulture), Number(f[2]), f[3]));
                        break;
                    case "HS":
                        doc.HSystems.Add(new StandInHSystem(int.Parse(f[1], CultureInfo.InvariantCulture), f[2]));
                        break;
                    case "P":
                        doc.Points.Add(new StandInPoint(doc, f[1]) { Y = Number(f[2]), X = Number(f[3]), H = Number(f[4]), Code = Code(f[5]) });
                        break;
                    case "L":
                        doc.Lines.Add(new StandInLine(doc, f[1], Code(f[2]), f[3] == "1", f.Skip(4)));
                        break;
                    default:
                        throw new FormatException("Unknown item " + f[0] + " in " + path);
                }
            }
        }

        internal static void Write(StandInDoc doc, string path)
        {
            var lines = new List<string>();
            lines.AddRange(doc.MSystems.Select(m => $"MS {m.Id} {Text(m.Meridian)} {m.Name}"));
            lines.AddRange(doc.HSystems.Select(h => $"HS {h.Id} {h.Name}"));
            lines.AddRange(doc.Points.Select(p => $"P {p.Name} {Text(p.Y)} {Text(p.X)} {Text(p.H)} {Text(p.Code)}"));
            lines.AddRange(doc.Lines.Select(l => $"L {l.Name} {Text(l.Code)} {(l.Closed ? 1 : 0)} {string.Join(" ", l.PointNames)}"));
            File.WriteAllLines(path, lines);
        }

        private static double Number(string field)
        {
            return field == "-" ? double.NaN : double.Parse(field, CultureInfo.InvariantCulture);
        }

        private static string Code(string field)
        {
            return field == "-" ? "" : field;
        }

        private static string Text(double value)
        {
            return double.IsNaN(value) ? "-" : value.ToString(CultureInfo.InvariantCulture);
        }

        private static string Text(string value)
        {
            return value == "" ? "-" : value;
        }
    }
}
