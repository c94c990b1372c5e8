// Stand-in for the Dorneto application: the KVZ of a document and its sections.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorneto
{
    internal sealed class StandInKvz : StandInDocPart, DornetoKvz
    {
        internal StandInKvz(StandInDoc doc) : base(doc)
        {
        }
    }

    /// <summary>
    /// The sections of a document.
    /// </summary>
    internal sealed class StandInKvzKSections : StandInDocPart, DornetoKvzKSections
    {
        internal StandInKvzKSections(StandInDoc doc) : base(doc)
        {
        }

        public object get_Item(object Item) => DornetoServer.Find(doc.Sections, Item, section => section.Name);

        public void set_Item(object Item, object p1)
        {
        }

        public object get_Names(object filter) => DornetoServer.Names(doc.Sections, section => section.Name, filter);

        public void set_Names(object filter, object p1)
        {
        }

        public object Create(object Name) => new StandInKvzKSection(DornetoServer.Given(Name) ? (string)Name : "");

        public bool Add(object iSection) => InsertAt(doc.Sections.Count, iSection);

        public bool RemoveAll()
        {
            doc.Sections.Clear();
            doc.SetModified();
            return true;
        }

        /// <summary>
        /// False when the index is past the end or the name is taken.
        /// </summary>
        public bool InsertAt(int index, object iSection)
        {
            var section = (StandInKvzKSection)iSection;
            if (index < 0 || index > doc.Sections.Count || Find(section.Name) != null)
            {
                return false;
            }
            section.Doc = doc;
            doc.Sections.Insert(index, section);
            doc.SetModified();
            return true;
        }

        public bool RemoveAt(int index)
        {
            if (index < 0 || index >= doc.Sections.Count)
            {
                return false;
            }
            doc.Sections.RemoveAt(index);
            doc.SetModified();
            return true;
        }

        public object GetHeadLineGroups() => new StandInNames(doc.Sections.Select(section => section.Name));

        /// <summary>
        /// Puts the names into the section named headLine, creating it; an existing one has its
        /// points replaced, left as they are or added to, as replaceFlag (GeoKvzFlag) says.
        /// </summary>
        public bool AutoFillKvz(string headLine, bool deleteOld, short replaceFlag, object namList)
        {
            if (deleteOld)
            {
                RemoveAll();
            }
            StandInKvzKSection section = Find(headLine);
            if (section == null)
            {
                section = new StandInKvzKSection(headLine);
                Add(section);
            }
            else if (replaceFlag == (short)GeoKvzFlag.geoKvzSkip)
            {
                return true;
            }
            else if (replaceFlag == (short)GeoKvzFlag.geoKvzRepl)
            {
                section.Points.Clear();
            }
            section.Points.AddRange(((StandInNames)namList).Items);
            doc.SetModified();
            return true;
        }

        private StandInKvzKSection Find(string name) => doc.Sections.FirstOrDefault(section => section.Name == name);
    }

    /// <summary>
    /// A section: a named list of point names.
    /// </summary>
    internal sealed class StandInKvzKSection : DornetoKvzKSection
    {
        internal readonly string Name;

        internal readonly List<string> Points = new List<string>();

        internal StandInDoc Doc;

        internal StandInKvzKSection(string name)
        {
            Name = name;
        }

        public bool IsNothing() => false;

        /// <summary>
        /// Inserts before index.
        /// </summary>
        public bool InsertPointAt(int index, ref string point)
        {
            if (index < 0 || index > Points.Count)
            {
                return false;
            }
            Points.Insert(index, point);
            Doc?.SetModified();
            return true;
        }

        public bool RemovePointAt(int index)
        {
            if (index < 0 || index >= Points.Count)
            {
                return false;
            }
            Points.RemoveAt(index);
            Doc?.SetModified();
            return true;
        }

        /// <summary>
        /// Adds after index, at the end when index is past it.
        /// </summary>
        public bool AddPoint(int index, ref string point) => InsertPointAt(Math.Min(index + 1, Points.Count), ref point);

        public bool RemoveAllPoints()
        {
            Points.Clear();
            Doc?.SetModified();
            return true;
        }

        public int GetPointCount() => Points.Count;
    }
}
