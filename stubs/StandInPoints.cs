// Stand-in for the Dorneto application: the point manager of a document, and a point.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorneto
{
    /// <summary>
    /// The points of a document.
    /// </summary>
    internal sealed class StandInPoints : StandInDocPart, DornetoPoints
    {
        internal StandInPoints(StandInDoc doc) : base(doc)
        {
        }

        /// <summary>
        /// False when the name is empty or taken; the folder is kept with the point.
        /// </summary>
        public bool Add(object iPkt, object folder)
        {
            var point = (StandInPoint)iPkt;
            if (string.IsNullOrEmpty(point.Name) || Find(point.Name) != null)
            {
                return false;
            }
            point.Folder = DornetoServer.IsNumber(folder) ? Convert.ToInt32(folder) : 0;
            point.Status |= GeoPointsRetState.geoPrsInserted;
            doc.Points.Add(point);
            Changed(GeoPMReactFlag.geoPMRAdd, point);
            return true;
        }

        public bool Change(object iPkt) => ChangeParams(iPkt, false);

        public object New(object Name) => Create(Name);

        public bool Rename(string oldName, string newName)
        {
            StandInPoint point = Find(oldName);
            if (point == null || string.IsNullOrEmpty(newName) || Find(newName) != null)
            {
                return false;
            }
            point.Name = newName;
            point.Status |= GeoPointsRetState.geoPrsRenamed;
            Changed(GeoPMReactFlag.geoPMRRen, point);
            return true;
        }

        public bool Delete(string Name, object ask)
        {
            StandInPoint point = Find(Name);
            if (point == null)
            {
                return false;
            }
            doc.Points.Remove(point);
            doc.DeletedGuids.Add(point.Guid);
            Changed(GeoPMReactFlag.geoPMRDel, point);
            return true;
        }

        /// <summary>
        /// A new point with that name, not yet in the document.
        /// </summary>
        public object Create(object Name) => new StandInPoint(doc, DornetoServer.Given(Name) ? (string)Name : "");

        public bool Exist(object Item) => get__Item(Item) != null;

        public object CreateNames() => new StandInNames();

        public object GetPointList(object codFlt, object yLu, object xLu, object yRo, object xRo, object hMin, object hMax, object namFlt)
        {
            return new StandInObjects(Filter(namFlt, codFlt, yLu, xLu, yRo, xRo, hMin, hMax));
        }

        public bool AddPointList(object objArray, object folder) => Each(objArray, point => Add(point, folder));

        public object CreateObjects() => new StandInObjects();

        public bool ChangePointList(object objArray) => Each(objArray, Change);

        public object get__Item(object Item) => DornetoServer.Find(doc.Points, Item, point => point.Name);

        public void set__Item(object Item, object p1)
        {
        }

        public object get_Names(object namFlt, object codFlt, object yLu, object xLu, object yRo, object xRo, object hMin, object hMax)
        {
            return new StandInNames(Filter(namFlt, codFlt, yLu, xLu, yRo, xRo, hMin, hMax).Select(point => point.Name));
        }

        public void set_Names(object namFlt, object codFlt, object yLu, object xLu, object yRo, object xRo, object hMin, object hMax, object p8)
        {
        }

        public bool PointChangeCode(string nam, string cod) => ChangePoint(nam, point => point.SetCode(cod));

        public bool PointChangeMessCode(string nam, string mCod) => ChangePoint(nam, point => point.MessCode = mCod);

        public object GetReactor() => doc.Reactor;

        public object GetPointListByGuid(string guid, bool bNewValue) => new StandInObjects(doc.Points.Where(point => point.Guid == guid));

        public bool PointDeleted(string guid) => doc.DeletedGuids.Contains(guid);

        /// <summary>
        /// Copies code, coordinates and attributes onto the stored point of that name.
        /// </summary>
        public bool ChangeParams(object iPkt, bool WriteProt)
        {
            var changed = (StandInPoint)iPkt;
            return ChangePoint(changed.Name, point => point.Copy(changed));
        }

        public object GetReactorGuid() => doc.ReactorGuid;

        public object GetNamesByEpoch(string epoch) => new StandInNames(doc.Points.Where(point => point.HasEpoch(epoch)).Select(point => point.Name));

        public object GetPointListByEpoch(string epoch) => new StandInObjects(doc.Points.Where(point => point.HasEpoch(epoch)));

        private StandInPoint Find(string name) => doc.Points.FirstOrDefault(point => point.Name == name);

        private IEnumerable<StandInPoint> Filter(object namFlt, object codFlt, object yLu, object xLu, object yRo, object xRo, object hMin, object hMax)
        {
            return doc.Points.Where(point => DornetoServer.Matches(point.Name, namFlt) && DornetoServer.Matches(point.Code, codFlt) && point.Within(yLu, xLu, yRo, xRo, hMin, hMax));
        }

        /// <summary>
        /// The list variants do each item and are true when all were done.
        /// </summary>
        private static bool Each(object objArray, Func<object, bool> job)
        {
            bool all = true;
            foreach (object item in ((StandInObjects)objArray).Items)
            {
                all &= job(item);
            }
            return all;
        }

        /// <summary>
        /// Changes the stored point of that name and reports it; false when there is none.
        /// </summary>
        private bool ChangePoint(string name, Action<StandInPoint> change)
        {
            StandInPoint point = Find(name);
            if (point == null)
            {
                return false;
            }
            change(point);
            Changed(GeoPMReactFlag.geoPMRChg, point);
            return true;
        }

        private void Changed(GeoPMReactFlag flag, StandInPoint point)
        {
            doc.SetModified();
            doc.Reactor.Fire(flag, point.Name);
            doc.ReactorGuid.Fire(flag, point.Guid);
        }
    }

    /// <summary>
    /// A point: its name, coordinates (NaN when missing), code, attributes, epochs and the folder
    /// it was added with; Status ORs what happened to it.
    /// </summary>
    internal sealed class StandInPoint : DornetoPoint
    {
        internal readonly StandInDoc Doc;

        internal readonly string OrgName;

        internal readonly string Guid = System.Guid.NewGuid().ToString("B").ToUpperInvariant();

        internal string Name;

        internal double Y = double.NaN;

        internal double X = double.NaN;

        internal double H = double.NaN;

        internal string Code = "";

        internal string MessCode = "";

        internal int Folder;

        internal DateTime DateMeasure;

        internal GeoPointsRetState Status;

        private SortedDictionary<ushort, KeyValuePair<string, string>> attributes = new SortedDictionary<ushort, KeyValuePair<string, string>>();

        private readonly List<string> epochs = new List<string>();

        internal StandInPoint(StandInDoc doc, string name)
        {
            Doc = doc;
            Name = OrgName = name;
        }

        internal void SetCode(string code)
        {
            if (Code != code)
            {
                Status |= GeoPointsRetState.geoPrsChangedCod;
            }
            Code = code;
        }

        /// <summary>
        /// Inside the window (corners in either order) and the height range, each only when given.
        /// </summary>
        internal bool Within(object yLu, object xLu, object yRo, object xRo, object hMin, object hMax)
        {
            return DornetoServer.InRange(Y, yLu, yRo) && DornetoServer.InRange(X, xLu, xRo) && DornetoServer.InRange(H, hMin, hMax);
        }

        public short GetStatus() => (short)Status;

        public string GetOrgName() => OrgName;

        public string GetMSName() => Doc?.GetMSName() ?? "";

        public string GetHSName() => Doc?.GetHSName() ?? "";

        /// <summary>
        /// Takes code, coordinates and attributes.
        /// </summary>
        public bool Copy(object pkt)
        {
            var from = (StandInPoint)pkt;
            if (!Y.Equals(from.Y) || !X.Equals(from.X))
            {
                Status |= GeoPointsRetState.geoPrsChangedYX;
            }
            if (!H.Equals(from.H))
            {
                Status |= GeoPointsRetState.geoPrsChangedH;
            }
            SetCode(from.Code);
            Y = from.Y;
            X = from.X;
            H = from.H;
            attributes = new SortedDictionary<ushort, KeyValuePair<string, string>>(from.attributes);
            return true;
        }

        public bool IsDBLink() => false;

        public bool IsNothing() => false;

        public ushort GetAttributeCount() => (ushort)attributes.Count;

        public ushort GetAttributeMaxId() => attributes.Count == 0 ? (ushort)0 : attributes.Keys.Last();

        public bool GetAttributeById(ushort id, out string key, out string value)
        {
            bool found = attributes.TryGetValue(id, out KeyValuePair<string, string> attribute);
            key = found ? attribute.Key : "";
            value = found ? attribute.Value : "";
            return found;
        }

        public bool GetAttributeByKey(string key, out string value)
        {
            KeyValuePair<ushort, KeyValuePair<string, string>> attribute = attributes.FirstOrDefault(a => a.Value.Key == key);
            value = attribute.Value.Value ?? "";
            return attribute.Value.Key != null;
        }

        /// <summary>
        /// A number is an id, anything else a key.
        /// </summary>
        public bool GetAttributeByKeyOrId(string keyOrId, out string value)
        {
            return ushort.TryParse(keyOrId, out ushort id) ? GetAttributeById(id, out _, out value) : GetAttributeByKey(keyOrId, out value);
        }

        /// <summary>
        /// Id 0 takes the next free id.
        /// </summary>
        public bool SetAttribute(ushort id, string key, string value)
        {
            attributes[id == 0 ? (ushort)(GetAttributeMaxId() + 1) : id] = new KeyValuePair<string, string>(key, value);
            return true;
        }

        public void SetDateMeasure2(DateTime dateMeas) => DateMeasure = dateMeas;

        /// <summary>
        /// An epoch new to the document is added to it only when createMissing is not 0.
        /// </summary>
        public bool ActivateEpoch(string epoch, int createMissing)
        {
            if (!Doc.Epochs.Any(e => e.Key == epoch))
            {
                if (createMissing == 0)
                {
                    return false;
                }
                Doc.Epochs.Add(new KeyValuePair<string, DateTime>(epoch, DateTime.Now));
            }
            if (!epochs.Contains(epoch))
            {
                epochs.Add(epoch);
            }
            Doc.CurrentEpoch = epoch;
            return true;
        }

        public int GetEpochCount() => epochs.Count;

        public bool HasEpoch(string epoch) => epochs.Contains(epoch);
    }
}
