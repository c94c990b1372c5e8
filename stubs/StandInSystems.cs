// Stand-in for the Dorneto application: the map and height systems of a document.
namespace Dorneto
{
    internal sealed class StandInMSystem
    {
        internal readonly int Id;

        internal readonly double Meridian;

        internal readonly string Name;

        internal StandInMSystem(int id, double meridian, string name)
        {
            Id = id;
            Meridian = meridian;
            Name = name;
        }
    }

    internal sealed class StandInHSystem
    {
        internal readonly int Id;

        internal readonly string Name;

        internal StandInHSystem(int id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}
