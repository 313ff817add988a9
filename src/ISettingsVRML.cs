using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for VRML importer. [supported (r20.0.0)]
/// </summary>
public class ISettingsVRML : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// All flags default to false, so names, hierarchy, geometry and LOD are left as read until
    /// enabled.
    /// </summary>
    public bool HierarchyOptimize;           //!< Optimize hierarchy.  
    public bool GeometryOptimize;            //!< Geometry optimize.  
    public bool FixNames;                    //!< Make names valid (replace invalid characters in names, like accented characters etc.).  
    public bool HighLOD;                     //!< Import the highest LOD.  

    /// <summary>
    /// False marks importer settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettingsVRML (), Destructor
    private void ReleaseResources ()
    {
    }

    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
        // ReleaseResources has nothing to release, so both paths leave the object unchanged.
        if (disposing)
        {
            ReleaseResources();
        }

    }

    public void Dispose ()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    } 
}
}
