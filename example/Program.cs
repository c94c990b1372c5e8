using System;
using System.Collections.Generic;
using System.IO;

namespace Dorneto.Example
{
    /// <summary>
    /// Runs the library's jobs through the stand-in application, one printed line a step. On
    /// Windows with the application installed, each DornetoServer.Create&lt;DornetoXxx&gt;() is a
    /// new DornetoXxx().
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            DornetoPoints noPoints = DornetoServer.Create<DornetoPoints>();
            Console.WriteLine($"points before any document is open: IsNothing {noPoints.IsNothing()}");

            DornetoApp app = DornetoServer.Create<DornetoApp>();
            Console.WriteLine($"application: version {app.GetVersion()}, login mode {app.GetLoginMode()}, ShowDBLogin {app.ShowDBLogin()}");

            DornetoDocs docs = DornetoServer.Create<DornetoDocs>();
            short index = docs.Open(args[0]);
            Console.WriteLine($"open {args[0]}: index {index}");
            Console.WriteLine($"open a file that is not there: index {docs.Open(Path.Combine(Path.GetTempPath(), "no-such-document.txt"))}");

            DornetoDoc doc = DornetoServer.Create<DornetoDoc>();
            Console.WriteLine($"document: map system {doc.GetMSName()}, height system {doc.GetHSName()}");
            doc.SetRedGenauigkeit(2, 4);
            bool reduced = doc.GetReduzierteGenauigkeit(out short nkLage, out short nkHoehe);
            Console.WriteLine($"reduced precision set to 2 and 4: {reduced}, {nkLage} and {nkHoehe}");
            Console.WriteLine($"transaction begun {doc.TransactionBegin()}, ended {doc.TransactionEnd()}, ended again {doc.TransactionEnd()}");
            doc.SetModified();
            bool modified = doc.GetModified();
            string copy = Path.Combine(Path.GetTempPath(), "dorneto-example-" + Environment.ProcessId + ".txt");
            doc.SaveAs(copy);
            Console.WriteLine($"modified after SetModified {modified}, after SaveAs to {copy} {doc.GetModified()}");

            short other = docs.Add();
            bool activeBefore = doc.IsActive();
            DornetoViews views = DornetoServer.Create<DornetoViews>();
            ((DornetoView)views.get__Item(index)).Activate();
            Console.WriteLine($"document {other} added: document {index} active {activeBefore}, after activating its view {doc.IsActive()}");

            DornetoValidCodes codes = DornetoServer.Create<DornetoValidCodes>();
            Console.WriteLine($"valid codes: NaW {codes.NaW()}, NaL {codes.NaL()}, NaUL {codes.NaUL()}, NaD {codes.NaD()}");

            DornetoPoints points = DornetoServer.Create<DornetoPoints>();
            Console.WriteLine($"points with code G*: {Names((DornetoObjects)points.GetPointList("G*"))}");
            Console.WriteLine($"points in the window 3500100 5800100 to 3500160 5800200: {Names((DornetoNames)points.get_Names(yLu: 3500160.0, xLu: 5800200.0, yRo: 3500100.0, xRo: 5800100.0))}");
            DornetoPoint point = (DornetoPoint)points.Create("3001");
            bool added = points.Add(point);
            Console.WriteLine($"point 3001 created and added {added}, added again {points.Add(point)}, status {point.GetStatus()}");

            string notified = "";
            _IAPMgrReactEvents_Event reactor = (_IAPMgrReactEvents_Event)points.GetReactor();
            reactor.Modified += (flag, nam) => notified = $"{(GeoPMReactFlag)flag} {nam}";
            Console.WriteLine($"rename 2001 to 2002: {points.Rename("2001", "2002")}, notified {notified}");
            Console.WriteLine($"code of 2002 changed to BM: {points.PointChangeCode("2002", "BM")}, notified {notified}");
            Console.WriteLine($"delete 2002: {points.Delete("2002")}, notified {notified}");

            point.SetAttribute(0, "owner", "survey office");
            point.GetAttributeByKey("owner", out string byKey);
            point.GetAttributeById(point.GetAttributeMaxId(), out string key, out string byId);
            Console.WriteLine($"attribute owner set: by key {byKey}, by id {point.GetAttributeMaxId()} {key} = {byId}");
            bool withoutCreate = point.ActivateEpoch("2026-12", 0);
            bool withCreate = point.ActivateEpoch("2026-12", 1);
            Console.WriteLine($"epoch 2026-12 activated without createMissing {withoutCreate}, with {withCreate}; document epochs {doc.GetEpochCount()}");

            DornetoLines lines = DornetoServer.Create<DornetoLines>();
            Console.WriteLine($"all lines: {Lines((DornetoObjects)lines.GetLineList())}");
            Console.WriteLine($"lines with code Z*: {Lines((DornetoObjects)lines.GetLineList(codFlt: "Z*"))}; in the window 3500000 5800000 to 3500200 5800300: {Lines((DornetoObjects)lines.GetLineList(yLu: 3500000.0, xLu: 5800000.0, yRo: 3500200.0, xRo: 5800300.0))}");
            DornetoLine first = (DornetoLine)((DornetoObjects)lines.GetLineList()).get__Item(0);
            Console.WriteLine($"first line: {Vertices(first, true)}, closed {first.IsClosed()}");

            DornetoMSystems mSystems = DornetoServer.Create<DornetoMSystems>();
            DornetoHSystems hSystems = DornetoServer.Create<DornetoHSystems>();
            Console.WriteLine($"map systems {Names((DornetoNames)mSystems.get_Names("*"))}: by id 2 {Found(mSystems.GetById(2))}, by meridian 15 {Found(mSystems.GetByBMeridian(15))}, by meridian 12 {Found(mSystems.GetByBMeridian(12))}; height systems {Names((DornetoNames)hSystems.get_Names("*"))}");

            DornetoAreas areas = DornetoServer.Create<DornetoAreas>();
            DornetoArea triangle = Area("1001", "1002", "1003");
            Console.WriteLine($"area of 1001 1002 1003 added {areas.Add(triangle)} as {triangle.GetOrgName()}, RechneFlaeche {triangle.RechneFlaeche((short)GeoFlTyp.geoFlTypGK)}");
            DornetoArea strip = Area("1001", "1002");
            Console.WriteLine($"area of 1001 1002 added {areas.Add(strip)} as {strip.GetOrgName()}, RechneFlaeche {strip.RechneFlaeche((short)GeoFlTyp.geoFlTypGK)}");
            Console.WriteLine($"rename F2 to Strip: {areas.Rename("F2", "Strip")}");
            DornetoNames areaNames = (DornetoNames)areas.get_Names();
            areas.BerechneFlaeche(areaNames);
            Console.WriteLine($"areas {Names(areaNames)}, BerechneFlaeche over them: status of F1 {triangle.GetStatus()}, of Strip {strip.GetStatus()}");

            DornetoKvzKSections sections = DornetoServer.Create<DornetoKvzKSections>();
            DornetoNames fill = DornetoServer.Create<DornetoNames>();
            fill.Add("1001");
            fill.Add("1002");
            bool filled = sections.AutoFillKvz("Boundary", true, (short)GeoKvzFlag.geoKvzRepl, fill);
            DornetoNames more = DornetoServer.Create<DornetoNames>();
            more.Add("1003");
            bool added2 = sections.AutoFillKvz("Boundary", false, (short)GeoKvzFlag.geoKvzAdd, more);
            DornetoKvzKSection boundary = (DornetoKvzKSection)sections.get_Item("Boundary");
            Console.WriteLine($"KVZ (IsNothing {DornetoServer.Create<DornetoKvz>().IsNothing()}): AutoFillKvz Boundary with 1001 1002 {filled}, again with geoKvzAdd and 1003 {added2}; sections {Names((DornetoNames)sections.GetHeadLineGroups())} with {boundary.GetPointCount()} points");
            string extra = "3001";
            bool inserted = boundary.InsertPointAt(0, ref extra);
            int count = boundary.GetPointCount();
            Console.WriteLine($"point 3001 inserted at 0 {inserted} ({count} points), removed {boundary.RemovePointAt(0)} ({boundary.GetPointCount()} points)");

            File.Delete(copy);
        }

        private static DornetoArea Area(params string[] pointNames)
        {
            DornetoArea area = DornetoServer.Create<DornetoArea>();
            foreach (string name in pointNames)
            {
                string pointName = name;
                area.Add(ref pointName);
            }
            return area;
        }

        private static string Found(object system) => system == null ? "none" : $"found (IsNothing {((DornetoMSystem)system).IsNothing()})";

        private static string Lines(DornetoObjects lines)
        {
            var list = new List<string>();
            for (int i = 0; lines.get__Item(i) != null; i++)
            {
                list.Add(Vertices((DornetoLine)lines.get__Item(i), false));
            }
            return list.Count + " (" + string.Join("; ", list) + ")";
        }

        private static string Vertices(DornetoLine line, bool coordinates)
        {
            var list = new List<string>();
            string nam = "";
            double y = 0, x = 0, h = 0;
            short flag = 0;
            for (int i = 0; line.GetPointAt(i, ref nam, ref y, ref x, ref h, ref flag); i++)
            {
                list.Add(coordinates ? $"{nam} {y}/{x}/{h}" : nam);
            }
            return string.Join(coordinates ? ", " : "-", list);
        }

        private static string Names(DornetoNames names)
        {
            var list = new List<string>();
            for (int i = 0; names.get__Item(i) != ""; i++)
            {
                list.Add(names.get__Item(i));
            }
            return string.Join(" ", list);
        }

        private static string Names(DornetoObjects points)
        {
            var list = new List<string>();
            for (int i = 0; points.get__Item(i) != null; i++)
            {
                list.Add(((DornetoPoint)points.get__Item(i)).GetOrgName());
            }
            return string.Join(" ", list);
        }
    }
}
