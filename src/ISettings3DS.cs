using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for 3DS importer. [supported (r20.0.0)]
/// </summary>
public class ISettings3DS : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// All flags default to false, so nothing beyond the basic mesh is requested until a flag is
    /// set.
    /// </summary>
    public bool Animation;                   //!< Load animation.  
    public bool GeometryOptimize;            //!< Try to merge meshes. All meshes sharing the same material are combined into a single object. 
    public bool HierarchyOptimize;           //!< Optimize hierarchy. 
    public bool Materials;                         //!< Load material data.  
    public bool Smooth;                      //!< Smooth faces.  
    public bool UV;                          //!< Load UV-mapping coordinates.  

    /// <summary>
    /// False marks importer settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettings3DS (), Destructor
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
        Dispose(true);
        GC.SuppressFinalize(this);
    } 
}
}
