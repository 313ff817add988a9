using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for IFC importer. [supported (r20.0.1)]
/// </summary>
public class ISettingsIFC : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    //! Duplicate mode.  
    public enum eDuplicateMode : int
    {
        /// <summary>
        /// DUPLICATE_NONE is 0 and is the default. DUPLICATE_MESHES is 1 and DUPLICATE_ALL is 2.
        /// </summary>
        DUPLICATE_NONE = 0,  //!< No duplicates - the IFC file is imported in an unchanged manner.
        DUPLICATE_MESHES,    //!< Duplicate meshes - each IfcShapeRepresentation appears as a single mesh.
        DUPLICATE_ALL        //!< Duplicate shared meshes, I.E. duplicate objects.

    };

    /// <summary>
    /// Both flags default to false, so no diagnostics and no metadata unless enabled.
    /// </summary>
    public bool Debug;                                //!< Debug mode: output extra diagnostic files.  
    public bool Metadata;                             //!< Import metadata.  
    public eDuplicateMode Duplicates; //!< Duplicate mode.  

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
