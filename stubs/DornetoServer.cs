// Stand-in for the Dorneto application: hands out the objects that COM would create by CLSID.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Dorneto
{
    /// <summary>
    /// Takes the place of COM activation: Create reads the CoClass of a coclass interface and
    /// returns the stand-in object registered for that class's GUID.
    /// </summary>
    public static class DornetoServer
    {
        internal static readonly StandInApp App = new StandInApp();

        internal static StandInDocs Docs => App.Docs;

        private static readonly Dictionary<Guid, Func<object>> Registered = new Dictionary<Guid, Func<object>>
        {
            { typeof(DornetoAppClass).GUID, () => App },
            { typeof(DornetoDocsClass).GUID, () => Docs },
            { typeof(DornetoDocClass).GUID, () => Docs.Active ?? new StandInDoc(null, null) },
            { typeof(DornetoViewsClass).GUID, () => new StandInViews(Docs.Active == null ? null : Docs) },
            { typeof(DornetoViewClass).GUID, () => new StandInView(Docs.Active) },
            { typeof(DornetoPointsClass).GUID, () => new StandInPoints(Docs.Active) },
            { typeof(DornetoPointClass).GUID, () => new StandInPoint(Docs.Active, "") },
            { typeof(DornetoAreasClass).GUID, () => new StandInAreas(Docs.Active) },
            { typeof(DornetoAreaClass).GUID, () => new StandInArea() },
            { typeof(DornetoLinesClass).GUID, () => new StandInLines(Docs.Active) },
            { typeof(DornetoLineClass).GUID, () => new StandInLine(null, "", "", false, new string[0]) },
            { typeof(DornetoMSystemsClass).GUID, () => new StandInMSystems(Docs.Active?.MSystems) },
            { typeof(DornetoMSystemClass).GUID, () => new StandInMSystem(0, double.NaN, null) },
            { typeof(DornetoHSystemsClass).GUID, () => new StandInHSystems(Docs.Active?.HSystems) },
            { typeof(DornetoHSystemClass).GUID, () => new StandInHSystem(0, null) },
            { typeof(DornetoKvzClass).GUID, () => new StandInKvz(Docs.Active) },
            { typeof(DornetoKvzKSectionsClass).GUID, () => new StandInKvzKSections(Docs.Active) },
            { typeof(DornetoKvzKSectionClass).GUID, () => new StandInKvzKSection("") },
            { typeof(DornetoNamesClass).GUID, () => new StandInNames() },
            { typeof(DornetoObjectsClass).GUID, () => new StandInObjects() },
            { typeof(DornetoValidCodesClass).GUID, () => new StandInValidCodes() },
        };

        public static T Create<T>()
        {
            Type coClass = typeof(T).GetCustomAttribute<CoClassAttribute>().CoClass;
            return (T)Registered[coClass.GUID]();
        }

        /// <summary>
        /// An omitted optional argument arrives as Type.Missing or null.
        /// </summary>
        internal static bool Given(object value)
        {
            return value != null && !(value is Missing);
        }

        /// <summary>
        /// A VARIANT key is an index when it holds a number, a name when it holds a string.
        /// </summary>
        internal static T Find<T>(IList<T> items, object key, Func<T, string> name) where T : class
        {
            if (IsNumber(key))
            {
                int index = Convert.ToInt32(key, CultureInfo.InvariantCulture);
                return index >= 0 && index < items.Count ? items[index] : null;
            }
            return key is string text ? items.FirstOrDefault(item => name(item) == text) : null;
        }

        /// <summary>
        /// The names of the items whose name matches the filter.
        /// </summary>
        internal static StandInNames Names<T>(IEnumerable<T> items, Func<T, string> name, object filter)
        {
            return new StandInNames(items.Select(name).Where(text => Matches(text, filter)));
        }

        internal static bool IsNumber(object value)
        {
            TypeCode code = Type.GetTypeCode(value?.GetType());
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }

        /// <summary>
        /// Name and code filters take * and ?; an omitted filter lets everything through.
        /// </summary>
        internal static bool Matches(string text, object filter)
        {
            if (!Given(filter))
            {
                return true;
            }
            string pattern = Regex.Escape((string)filter).Replace("\\*", ".*").Replace("\\?", ".");
            return Regex.IsMatch(text ?? "", "^" + pattern + "$");
        }

        /// <summary>
        /// Inclusive range of two bounds in either order; an omitted bound is open.
        /// </summary>
        internal static bool InRange(double value, object low, object high)
        {
            if (!Given(low) && !Given(high))
            {
                return true;
            }
            double a = Given(low) ? Convert.ToDouble(low, CultureInfo.InvariantCulture) : double.NegativeInfinity;
            double b = Given(high) ? Convert.ToDouble(high, CultureInfo.InvariantCulture) : double.PositiveInfinity;
            return value >= Math.Min(a, b) && value <= Math.Max(a, b);
        }
    }
}
