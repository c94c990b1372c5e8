// Stand-in for the Dorneto application: the area manager of a document, and an area.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorneto
{
    /// <summary>
    /// The areas of a document.
    /// </summary>
    internal sealed class StandInAreas : StandInDocPart, DornetoAreas
    {
        internal StandInAreas(StandInDoc doc) : base(doc)
        {
        }

        /// <summary>
        /// An unnamed area is named F1, F2, ...; false when the name is taken.
        /// </summary>
        public bool Add(object iFl)
        {
            var area = (StandInArea)iFl;
            if (area.Name == "")
            {
                area.Name = area.OrgName = Enumerable.Range(1, doc.Areas.Count + 1).Select(n => "F" + n).First(name => Find(name) == null);
            }
            if (Find(area.Name) != null)
            {
                return false;
            }
            area.Doc = doc;
            area.Status |= GeoAreasRetState.geoFlrsInserted;
            doc.Areas.Add(area);
            doc.SetModified();
            return true;
        }

        /// <summary>
        /// The stored area of that name takes the vertices of the given one.
        /// </summary>
        public bool Change(object iFl)
        {
            var changed = (StandInArea)iFl;
            StandInArea area = Find(changed.Name);
            if (area == null)
            {
                return false;
            }
            area.Vertices = new List<StandInArea.Vertex>(changed.Vertices);
            area.Status |= GeoAreasRetState.geoFlrsChanged;
            doc.SetModified();
            return true;
        }

        public bool Delete(string Name)
        {
            StandInArea area = Find(Name);
            if (area == null)
            {
                return false;
            }
            doc.Areas.Remove(area);
            doc.SetModified();
            return true;
        }

        public bool Rename(string oldName, string newName)
        {
            StandInArea area = Find(oldName);
            if (area == null || string.IsNullOrEmpty(newName) || Find(newName) != null)
            {
                return false;
            }
            area.Name = newName;
            area.Status |= GeoAreasRetState.geoFlrsRenamed;
            doc.SetModified();
            return true;
        }

        public void BerechneFlaeche(object Names)
        {
            foreach (string name in ((StandInNames)Names).Items)
            {
                Find(name)?.RechneFlaeche((short)GeoFlTyp.geoFlTypGK);
            }
        }

        public object get__Item(object Item) => DornetoServer.Find(doc.Areas, Item, area => area.Name);

        public void set__Item(object Item, object p1)
        {
        }

        public object get_Names(object filter) => DornetoServer.Names(doc.Areas, area => area.Name, filter);

        public void set_Names(object filter, object p1)
        {
        }

        private StandInArea Find(string name) => doc.Areas.FirstOrDefault(area => area.Name == name);
    }

    /// <summary>
    /// An area: its vertices (point name, GeoFlFlag, radius) and the document it was added to.
    /// </summary>
    internal sealed class StandInArea : DornetoArea
    {
        internal sealed class Vertex
        {
            internal string Name;

            internal short Flag;

            internal double Value;
        }

        internal StandInDoc Doc;

        internal string Name = "";

        internal string OrgName = "";

        internal GeoAreasRetState Status;

        internal List<Vertex> Vertices = new List<Vertex>();

        private bool round;

        private short roundDecimals;

        public string get__Item(object Item) => get_Item(Item);

        public void set__Item(object Item, string p1) => set_Item(Item, p1);

        public bool IsNothing() => false;

        /// <summary>
        /// True when flTyp is not geoFlTypNone, there are 3 or more vertices and each vertex point
        /// is in the document; else the area's status gets geoFlrsError.
        /// </summary>
        public bool RechneFlaeche(short flTyp)
        {
            StandInDoc doc = Doc ?? DornetoServer.Docs.Active;
            bool done = flTyp != (short)GeoFlTyp.geoFlTypNone && Vertices.Count >= 3
                && Vertices.All(vertex => doc != null && doc.Points.Any(point => point.Name == vertex.Name));
            if (!done)
            {
                Status |= GeoAreasRetState.geoFlrsError;
            }
            return done;
        }

        public bool Delete(object Item) => Update(Item, vertex => Vertices.Remove(vertex));

        public void DeleteAll()
        {
            Vertices.Clear();
            Doc?.SetModified();
        }

        /// <summary>
        /// An omitted flag is geoFlFlagGerade, an omitted radius 0.
        /// </summary>
        public bool Change(object Item, ref string pktName, object verbFlag, object radius)
        {
            string name = pktName;
            return Update(Item, vertex =>
            {
                vertex.Name = name;
                vertex.Flag = DornetoServer.Given(verbFlag) ? Convert.ToInt16(verbFlag) : (short)GeoFlFlag.geoFlFlagGerade;
                vertex.Value = DornetoServer.Given(radius) ? Convert.ToDouble(radius) : 0;
            });
        }

        public bool Add(ref string pktName, object verbFlag, object radius)
        {
            Vertices.Add(new Vertex());
            return Change(Vertices.Count - 1, ref pktName, verbFlag, radius);
        }

        public string GetOrgName() => OrgName;

        public short GetStatus() => (short)Status;

        public string get_Item(object Item) => Find(Item)?.Name ?? "";

        public void set_Item(object Item, string p1) => Update(Item, vertex => vertex.Name = p1);

        public double get_ItemValue(object Item) => Find(Item)?.Value ?? -1;

        public void set_ItemValue(object Item, double p1) => Update(Item, vertex => vertex.Value = p1);

        public short get_ItemFlag(object Item) => Find(Item)?.Flag ?? -1;

        public void set_ItemFlag(object Item, short p1) => Update(Item, vertex => vertex.Flag = p1);

        public bool get_RoundKoordinates(out short nk)
        {
            nk = roundDecimals;
            return round;
        }

        public void set_RoundKoordinates(ref short nk, bool p1)
        {
            roundDecimals = nk;
            round = p1;
        }

        private Vertex Find(object Item) => DornetoServer.Find(Vertices, Item, vertex => vertex.Name);

        /// <summary>
        /// Changes the vertex of that key; false when there is none.
        /// </summary>
        private bool Update(object Item, Action<Vertex> change)
        {
            Vertex vertex = Find(Item);
            if (vertex == null)
            {
                return false;
            }
            change(vertex);
            Doc?.SetModified();
            return true;
        }
    }
}
