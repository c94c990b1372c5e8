// Stand-in for the Dorneto application: a document in memory, and its views.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dorneto
{
    /// <summary>
    /// A document holds what its file holds; Docs is null for the document that stands for none.
    /// </summary>
    internal sealed class StandInDoc : DornetoDoc
    {
        internal readonly StandInDocs Docs;

        internal string FileName;

        internal short Id;

        internal readonly List<StandInMSystem> MSystems = new List<StandInMSystem>();

        internal readonly List<StandInHSystem> HSystems = new List<StandInHSystem>();

        internal readonly List<StandInPoint> Points = new List<StandInPoint>();

        internal readonly List<StandInLine> Lines = new List<StandInLine>();

        internal readonly List<StandInArea> Areas = new List<StandInArea>();

        internal readonly List<StandInKvzKSection> Sections = new List<StandInKvzKSection>();

        /// <summary>
        /// The GUIDs of the points deleted from this document.
        /// </summary>
        internal readonly HashSet<string> DeletedGuids = new HashSet<string>();

        /// <summary>
        /// The point manager's reactors: one reports the point's name, the other its GUID.
        /// </summary>
        internal readonly StandInReactor Reactor = new StandInReactor();

        internal readonly StandInReactor ReactorGuid = new StandInReactor();

        /// <summary>
        /// The epochs that points activated, with when each was created; the last activated is
        /// the current one.
        /// </summary>
        internal readonly List<KeyValuePair<string, DateTime>> Epochs = new List<KeyValuePair<string, DateTime>>();

        internal string CurrentEpoch = "";

        private bool modified;

        private bool fullPrecision = true;

        private short nkLage = 3;

        private short nkHoehe = 3;

        private int transactions;

        internal StandInDoc(StandInDocs docs, string fileName)
        {
            Docs = docs;
            FileName = fileName;
        }

        public void Activate() => Docs.Active = this;

        public void Save()
        {
            DocumentFile.Write(this, FileName);
            modified = false;
        }

        public void SaveAs(object fileName)
        {
            if (DornetoServer.Given(fileName))
            {
                FileName = (string)fileName;
            }
            Save();
        }

        public bool IsNothing() => Docs == null;

        public bool IsActive() => Docs?.Active == this;

        public void Refresh()
        {
        }

        public string GetMSName() => MSystems.FirstOrDefault()?.Name ?? "";

        public string GetHSName() => HSystems.FirstOrDefault()?.Name ?? "";

        public void SetVolleGenauigkeit() => fullPrecision = true;

        /// <summary>
        /// An omitted count keeps its value.
        /// </summary>
        public void SetRedGenauigkeit(object nkLage, object nkHoehe)
        {
            fullPrecision = false;
            if (DornetoServer.Given(nkLage))
            {
                this.nkLage = Convert.ToInt16(nkLage);
            }
            if (DornetoServer.Given(nkHoehe))
            {
                this.nkHoehe = Convert.ToInt16(nkHoehe);
            }
        }

        public void DlgNewDocument()
        {
        }

        public short GetId() => Id;

        public bool HasVolleGenauigkeit() => fullPrecision;

        public bool GetReduzierteGenauigkeit(out short nkLage, out short nkHoehe)
        {
            nkLage = this.nkLage;
            nkHoehe = this.nkHoehe;
            return !fullPrecision;
        }

        public void RefreshTree(short flag)
        {
        }

        public bool GetModified() => modified;

        public void SetModified() => modified = true;

        public bool TransactionBegin()
        {
            transactions++;
            return true;
        }

        public bool TransactionEnd()
        {
            if (transactions == 0)
            {
                return false;
            }
            transactions--;
            return true;
        }

        public void TransactionEndAll() => transactions = 0;

        public object CreateProtObj() => new StandInNames();

        /// <summary>
        /// Appends the lines of the protocol to the file beside the document.
        /// </summary>
        public void WriteProt(object iProt, bool writeTemp, bool WriteProt)
        {
            if (WriteProt)
            {
                File.AppendAllLines(FileName + ".prot", ((StandInNames)iProt).Items);
            }
        }

        public bool HasEpochs() => Epochs.Count > 0;

        public string GetCurrentEpoch() => CurrentEpoch;

        public int GetEpochCount() => Epochs.Count;

        public bool IGetEpoch(int i, out string id, out string Name, out DateTime date, out string comment)
        {
            bool found = i >= 0 && i < Epochs.Count;
            id = Name = found ? Epochs[i].Key : "";
            date = found ? Epochs[i].Value : default(DateTime);
            comment = "";
            return found;
        }

        /// <summary>
        /// There is no calculation manager here.
        /// </summary>
        public object GetCalcMgr() => null;
    }

    /// <summary>
    /// A part of the active document; doc is null when no document is open.
    /// </summary>
    internal abstract class StandInDocPart
    {
        protected readonly StandInDoc doc;

        protected StandInDocPart(StandInDoc doc)
        {
            this.doc = doc;
        }

        public bool IsNothing() => doc == null;
    }

    /// <summary>
    /// One view a document; docs is null when no document is open.
    /// </summary>
    internal sealed class StandInViews : DornetoViews
    {
        private readonly StandInDocs docs;

        internal StandInViews(StandInDocs docs)
        {
            this.docs = docs;
        }

        public object get__Item(object Item)
        {
            StandInDoc doc = DornetoServer.Find(docs.Items, Item, d => null);
            return doc == null ? null : new StandInView(doc);
        }

        public bool IsNothing() => docs == null;

        public void set__Item(object Item, object p1)
        {
        }
    }

    internal sealed class StandInView : StandInDocPart, DornetoView
    {
        internal StandInView(StandInDoc doc) : base(doc)
        {
        }

        public void Activate() => doc.Activate();
    }
}
