using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for GLTF importer. [supported (r20.0.1)]
/// </summary>
public class ISettingsGLTF : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// Both flags default to false on a new instance.
    /// </summary>
    public bool MaterialsOptimize;                           //!< Optimize material library.  
    public bool MeshNames; // deprecated, use HierarchyOptimize instead      //!< Mesh naming mode.  

    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    /// <summary>
    /// Nothing is held, so both disposal paths do nothing.
    /// </summary>
    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
    }

    public void Dispose ()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    } 
}
}
