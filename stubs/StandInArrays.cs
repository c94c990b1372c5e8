// Stand-in for the Dorneto application: the names and objects arrays and the valid codes.
using System.Collections.Generic;
using System.Linq;

namespace Dorneto
{
    /// <summary>
    /// The list behind both arrays; an index past the end finds the missing value.
    /// </summary>
    internal class StandInArray<T>
    {
        internal readonly List<T> Items;

        private readonly T missing;

        internal StandInArray(T missing, IEnumerable<T> items)
        {
            this.missing = missing;
            Items = new List<T>(items ?? Enumerable.Empty<T>());
        }

        public int Add(T item)
        {
            Items.Add(item);
            return Items.Count - 1;
        }

        public bool Delete(int index)
        {
            if (index < 0 || index >= Items.Count)
            {
                return false;
            }
            Items.RemoveAt(index);
            return true;
        }

        public void DeleteAll() => Items.Clear();

        public bool Insert(int index, T item)
        {
            if (index < 0 || index > Items.Count)
            {
                return false;
            }
            Items.Insert(index, item);
            return true;
        }

        public bool IsNothing() => false;

        public T get__Item(int index) => index >= 0 && index < Items.Count ? Items[index] : missing;

        public void set__Item(int index, T p1)
        {
            if (index >= 0 && index < Items.Count)
            {
                Items[index] = p1;
            }
        }
    }

    internal sealed class StandInNames : StandInArray<string>, DornetoNames
    {
        internal StandInNames(IEnumerable<string> names = null) : base("", names)
        {
        }

        /// <summary>
        /// The folder that the point of this name was added with, in the active document.
        /// </summary>
        public int GetFolderId(int index)
        {
            string name = get__Item(index);
            return DornetoServer.Docs.Active?.Points.FirstOrDefault(p => p.Name == name)?.Folder ?? -1;
        }

        public short GetKc(int index) => (short)GeoKcCode.geoKcNone;
    }

    internal sealed class StandInObjects : StandInArray<object>, DornetoObjects
    {
        internal StandInObjects(IEnumerable<object> items = null) : base(null, items)
        {
        }
    }

    internal sealed class StandInValidCodes : DornetoValidCodes
    {
        public short NaW() => short.MinValue;

        public int NaL() => int.MinValue;

        public int NaUL() => -1;

        public double NaD() => double.NaN;

        public bool IsNothing() => false;
    }
}
