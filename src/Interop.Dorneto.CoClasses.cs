/*
 * Binds the application's COM classes and one event source to .NET types. Each interface here
 * pairs a dispatch interface's IID with the coclass behind it, so code can ask for an object by
 * interface name. Program never writes new on them: it calls DornetoServer.Create<T>, which reads
 * the CoClass attribute of T, looks up that coclass's GUID and casts the result back to T. Because
 * the interfaces add no members, every call made through one goes to the interface it inherits,
 * such as IPktMgr for DornetoPoints. Results typed as object, such as list items, are cast to
 * these names before use.
 */
namespace Dorneto {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The coclass interfaces: a caller writes new on one of them and the runtime creates the class
    /// named in CoClass; each carries the GUID of its dispatch interface and adds no member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("28BDA3B7-3362-4207-9C13-C86E50DB7A8D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoAppClass))]
    public interface DornetoApp : IDornetoApp {
    }
    
    /// <summary>
    /// Program builds an area one vertex name at a time through this interface and then hands it to
    /// DornetoAreas.Add; every member it calls comes from IFlaeche.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5461479D-84EB-48D2-BFE8-14CCEEEF08EC")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoAreaClass))]
    public interface DornetoArea : IFlaeche {
    }
    
    /// <summary>
    /// Program calls Add, Rename, get_Names and BerechneFlaeche on it; these come from IFlMgr.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F9A07756-343B-450D-90CF-A11429A25C6B")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoAreasClass))]
    public interface DornetoAreas : IFlMgr {
    }
    
    /// <summary>
    /// Program reads the map and height system names, the reduced precision, the transaction state
    /// and the modified flag through it, all declared on IDornetoDoc.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("33583E55-1A48-11D2-A028-0000E8A206FF")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoDocClass))]
    public interface DornetoDoc : IDornetoDoc {
    }
    
    /// <summary>
    /// Open returns a short index, which Program later passes to DornetoViews.get__Item to reach
    /// the view of that same document.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("764013B0-DE70-11D5-BE24-0050BAAAC8BB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoDocsClass))]
    public interface DornetoDocs : IDornetoDocMgr {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("45AF050B-61FD-4982-82E9-7B68FE5D961A")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoHSystemClass))]
    public interface DornetoHSystem : IHSystem {
    }
    
    /// <summary>
    /// Program passes * to get_Names to list every height system.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6675C756-7DDF-4792-ABE7-E10D85803AD5")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoHSystemsClass))]
    public interface DornetoHSystems : IHSMgr {
    }
    
    /// <summary>
    /// Program only asks IsNothing of it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BCFC3DBE-F9ED-43A6-8FAC-98ECCE8993D3")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoKvzClass))]
    public interface DornetoKvz : IKvz {
    }
    
    /// <summary>
    /// Program reaches a section by name through DornetoKvzKSections.get_Item and casts the
    /// returned object to this interface before counting, inserting or removing points.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("42841C36-D9A7-4CBC-B05E-63BC1D2218BC")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoKvzKSectionClass))]
    public interface DornetoKvzKSection : IKvzKSection {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CE03494E-C56C-4907-976D-A348ACAC2DFE")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoKvzKSectionsClass))]
    public interface DornetoKvzKSections : IKvzKSections {
    }
    
    /// <summary>
    /// Items of GetLineList are cast to this interface, and GetPointAt is called with rising
    /// indexes until it returns false.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E3DDA102-3B4E-4D69-9439-361E836BF694")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoLineClass))]
    public interface DornetoLine : ILine {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DF4BCB82-2D1A-431D-A51B-9D216FE0E9C7")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoLinesClass))]
    public interface DornetoLines : ILineMgr {
    }
    
    /// <summary>
    /// The results of GetById and GetByBMeridian are cast to this interface only after Found has
    /// checked them for null.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2E093C7C-2066-4738-ACE9-1AA08BB6769E")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoMSystemClass))]
    public interface DornetoMSystem : IMSystem {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B862BBF5-ADB6-44B6-AA85-C03AB00A78B9")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoMSystemsClass))]
    public interface DornetoMSystems : IMSMgr {
    }
    
    /// <summary>
    /// Program reads it by index until an item is the empty string, so an empty name cannot appear
    /// inside the list.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DADEA223-D3AD-11D5-BE0F-0050BAAAC8BB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoNamesClass))]
    public interface DornetoNames : IDornetoNameArray {
    }
    
    /// <summary>
    /// Program reads it by index until an item is null, so a null item cannot appear inside the
    /// list.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("193B681D-CBB8-408B-B452-BC4BD86B48F2")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoObjectsClass))]
    public interface DornetoObjects : IDornetoObjArray {
    }
    
    /// <summary>
    /// DornetoPoints.Create returns an object that Program casts to this interface before adding
    /// it, setting attributes or activating epochs.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0F9BE996-D1C0-11D5-BE0C-0050BAAAC8BB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoPointClass))]
    public interface DornetoPoint : IPunkt {
    }
    
    /// <summary>
    /// The object from GetReactor is cast to _IAPMgrReactEvents_Event, and that cast is how Program
    /// receives Modified after Rename, PointChangeCode and Delete.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0F9BE993-D1C0-11D5-BE0C-0050BAAAC8BB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoPointsClass))]
    public interface DornetoPoints : IPktMgr {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E146B189-DDCA-11D5-BE22-0050BAAAC8BB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoValidCodesClass))]
    public interface DornetoValidCodes : IDornetoValidCodes {
    }
    
    /// <summary>
    /// Activate on the view taken from DornetoViews makes its document the active one, which
    /// Program reads back through DornetoDoc.IsActive.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0C89460C-CF80-11D5-BE0A-0050BAAAC8BB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoViewClass))]
    public interface DornetoView : IDornetoView {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0C894608-CF80-11D5-BE0A-0050BAAAC8BB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(DornetoViewsClass))]
    public interface DornetoViews : IDornetoViewMgr {
    }
    
    /// <summary>
    /// The event interface of _IAPMgrReactEvents; ComEventInterface tells the runtime to create
    /// _IAPMgrReactEvents_EventProvider for an object cast to it.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IAPMgrReactEvents), typeof(_IAPMgrReactEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IAPMgrReactEvents_Event {
        
        /// <summary>
        /// Subscribing goes through the event provider named in ComEventInterface, which for a COM
        /// object connects the handler to that object's _IAPMgrReactEvents connection point.
        /// Program's handler takes a flag, which it casts to GeoPMReactFlag, and a name.
        /// </summary>
        event _IAPMgrReactEvents_ModifiedEventHandler Modified;
    }
}
