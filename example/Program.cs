using System;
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

            File.Delete(copy);
        }
    }
}
