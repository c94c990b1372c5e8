// Stand-in for the Dorneto application: the map and height systems of a document.
using System.Collections.Generic;
using System.Linq;

namespace Dorneto
{
    /// <summary>
    /// A system shows only IsNothing: true for a new empty one, which has no name.
    /// </summary>
    internal class StandInSystem
    {
        internal readonly int Id;

        internal readonly string Name;

        internal StandInSystem(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public bool IsNothing() => Name == null;
    }

    internal sealed class StandInMSystem : StandInSystem, DornetoMSystem
    {
        internal readonly double Meridian;

        internal StandInMSystem(int id, double meridian, string name) : base(id, name)
        {
            Meridian = meridian;
        }
    }

    internal sealed class StandInHSystem : StandInSystem, DornetoHSystem
    {
        internal StandInHSystem(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// The systems of the active document; the list is null when no document is open.
    /// </summary>
    internal class StandInSystems<T> where T : StandInSystem
    {
        protected readonly List<T> Systems;

        internal StandInSystems(List<T> systems)
        {
            Systems = systems;
        }

        public bool IsNothing() => Systems == null;

        public object GetById(int id) => Systems.FirstOrDefault(system => system.Id == id);

        public object get__Item(object Item) => DornetoServer.Find(Systems, Item, system => system.Name);

        public void set__Item(object Item, object p1)
        {
        }

        public object get_Names(object filter) => DornetoServer.Names(Systems, system => system.Name, filter);

        public void set_Names(object filter, object p1)
        {
        }
    }

    internal sealed class StandInMSystems : StandInSystems<StandInMSystem>, DornetoMSystems
    {
        internal StandInMSystems(List<StandInMSystem> systems) : base(systems)
        {
        }

        /// <summary>
        /// The system of exactly that meridian.
        /// </summary>
        public object GetByBMeridian(double bMeridian) => Systems.FirstOrDefault(system => system.Meridian == bMeridian);
    }

    internal sealed class StandInHSystems : StandInSystems<StandInHSystem>, DornetoHSystems
    {
        internal StandInHSystems(List<StandInHSystem> systems) : base(systems)
        {
        }
    }
}
