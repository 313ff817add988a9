using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for JTOpen importer. [supported (r20.0.0)]
/// </summary>
public class ISettingsJTOpen : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// Enumeration providing the possible options for the hierarchy optimization. [supported (r20.0.0)]
    /// </summary>
    public enum eHierarchy : int
    {

        /// <summary>
        /// HIERARCHY_OPTIMIZE_NO is 0, so a new instance does not optimize the hierarchy unless
        /// set.
        /// </summary>
        HIERARCHY_OPTIMIZE_NO = 0,              //!< Do not optimize.
        HIERARCHY_OPTIMIZE_YES,                 //!< Optimize.
        HIERARCHY_OPTIMIZE_YES_AND_REMOVE_LEAFS, //!< Optimize hierarchy and remove leaf nodes.

    }

    /// <summary>
    /// Enumeration providing the naming convention. [supported (r20.0.0)]
    /// </summary>
    public enum eNameMode : int
    {

       /// <summary>
       /// NAME_AS_IS is 0 and is the default. Going by the member comments, for "part:1.prt"
       /// REMOVE_AFTER_COLON gives "part" and REMOVE_SUFFIX gives "part:1".
       /// </summary>
       NAME_AS_IS = 0,               //!< Do not change the names.  
       NAME_REMOVE_AFTER_COLON,      //!< Remove suffix after last colon (":"). 
       NAME_REMOVE_SUFFIX,           //!< Remove suffix after last point (".")

    };

    public eHierarchy HierarchyOptimize; //!< Optimize hierarchy.  
    public eNameMode NameMode;      //!< Naming convention.  
    /// <summary>
    /// All bool options default to false, so every feature here is off until enabled.
    /// </summary>
    public bool HighLOD;                      //!< Import higher LOD.  
    public bool Normals;                       //!< Include vertex normals.  
    public bool AssemblyMaterial;           /* deprecated. Use ISettingsJTOpen::m_SortMeta "ISettingsJTOpen::m_SortMeta" instead.  */
    public bool GeometryOptimize;                    //!< Geometry optimization.  
    public bool PMI;                                //!< Import PMI (Product Manufacturing Information).  
    public bool SortMeta;                         //!< Sort models after their metadata.  
    public bool ModelViews;                       //!< Import model views (camera positions).  
    public bool ClipPlaneAutoSize;                   //!< Auto size of sectionview box.  

    /// <summary>
    /// False marks importer settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettingsJTOpen (), Destructor
    private void ReleaseResources ()
    {
    }

    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
        if (disposing)
        {
            ReleaseResources();
        }

    }

    public void Dispose ()
    {
        // Cleanup runs before finalization is suppressed.
        Dispose(true);
        GC.SuppressFinalize(this);
    } 
}
}
