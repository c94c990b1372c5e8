/*
 * Checks the COM interop metadata of the library's types by reflection. Each coclass interface
 * must name its class, carry its dispatch interface's GUID and be imported. Every class method
 * that implements an interface method must carry that method's DispId. The theory walks a fixed
 * table of 21 triples, and the fact finds the classes by name and checks them against the same
 * count, so both must change together when a type is added.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

namespace Dorneto.Tests
{
    public class CoClassTests
    {
        [Theory]
        [InlineData(typeof(DornetoApp), typeof(DornetoAppClass), typeof(IDornetoApp))]
        [InlineData(typeof(DornetoArea), typeof(DornetoAreaClass), typeof(IFlaeche))]
        [InlineData(typeof(DornetoAreas), typeof(DornetoAreasClass), typeof(IFlMgr))]
        [InlineData(typeof(DornetoDoc), typeof(DornetoDocClass), typeof(IDornetoDoc))]
        [InlineData(typeof(DornetoDocs), typeof(DornetoDocsClass), typeof(IDornetoDocMgr))]
        [InlineData(typeof(DornetoHSystem), typeof(DornetoHSystemClass), typeof(IHSystem))]
        [InlineData(typeof(DornetoHSystems), typeof(DornetoHSystemsClass), typeof(IHSMgr))]
        [InlineData(typeof(DornetoKvz), typeof(DornetoKvzClass), typeof(IKvz))]
        [InlineData(typeof(DornetoKvzKSection), typeof(DornetoKvzKSectionClass), typeof(IKvzKSection))]
        [InlineData(typeof(DornetoKvzKSections), typeof(DornetoKvzKSectionsClass), typeof(IKvzKSections))]
        [InlineData(typeof(DornetoLine), typeof(DornetoLineClass), typeof(ILine))]
        [InlineData(typeof(DornetoLines), typeof(DornetoLinesClass), typeof(ILineMgr))]
        [InlineData(typeof(DornetoMSystem), typeof(DornetoMSystemClass), typeof(IMSystem))]
        [InlineData(typeof(DornetoMSystems), typeof(DornetoMSystemsClass), typeof(IMSMgr))]
        [InlineData(typeof(DornetoNames), typeof(DornetoNamesClass), typeof(IDornetoNameArray))]
        [InlineData(typeof(DornetoObjects), typeof(DornetoObjectsClass), typeof(IDornetoObjArray))]
        [InlineData(typeof(DornetoPoint), typeof(DornetoPointClass), typeof(IPunkt))]
        [InlineData(typeof(DornetoPoints), typeof(DornetoPointsClass), typeof(IPktMgr))]
        [InlineData(typeof(DornetoValidCodes), typeof(DornetoValidCodesClass), typeof(IDornetoValidCodes))]
        [InlineData(typeof(DornetoView), typeof(DornetoViewClass), typeof(IDornetoView))]
        [InlineData(typeof(DornetoViews), typeof(DornetoViewsClass), typeof(IDornetoViewMgr))]
        public void CoClassInterfaceNamesItsClassAndCarriesTheDispatchGuid(Type coClass, Type cls, Type dispatch)
        {
            Assert.Equal(cls, coClass.GetCustomAttribute<CoClassAttribute>().CoClass);
            // The coclass interface must report the dispatch interface's GUID rather than one of
            // its own.
            Assert.Equal(dispatch.GUID, coClass.GUID);
            Assert.True(coClass.IsImport);
            // The chain runs from class to coclass interface to dispatch interface, and both links
            // are checked. A class that implements only the dispatch interface fails the last
            // assertion.
            Assert.Contains(dispatch, coClass.GetInterfaces());
            Assert.Contains(coClass, cls.GetInterfaces());
        }

        [Fact]
        public void EveryClassMemberCarriesTheDispIdOfTheInterfaceMemberItImplements()
        {
            var classes = typeof(DornetoAppClass).Assembly.GetTypes()
                .Where(t => t.IsClass && t.Name.StartsWith("Dorneto") && t.Name.EndsWith("Class"))
                .ToList();
            // 21 matches the theory's rows. A new class, or one renamed out of the Dorneto…Class
            // pattern, changes the count and fails here.
            Assert.Equal(21, classes.Count);
            // GetInterfaceMap pairs each interface method with its implementing class method at
            // the same index. GetInterfaces also lists the dispatch interface reached through the
            // coclass interface, so its members are mapped too. The interface side's DispId is
            // read without a null check, so every mapped interface method must have one. A class
            // method without one yields null, which never equals the expected value and is
            // reported with an empty number. For example, 3 against 4 reads "Name: 3 for Itf 4".
            var wrong = from cls in classes
                        from itf in cls.GetInterfaces()
                        let map = cls.GetInterfaceMap(itf)
                        from i in Enumerable.Range(0, map.InterfaceMethods.Length)
                        let expected = map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>().Value
                        let actual = map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value
                        where actual != expected
                        select $"{cls.Name}.{map.TargetMethods[i].Name}: {actual} for {itf.Name} {expected}";
            // Gathering all mismatches before asserting lists every wrong member in one failure.
            Assert.Empty(wrong);
        }
    }
}
