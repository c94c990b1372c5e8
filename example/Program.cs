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

            File.Delete(copy);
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
