using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for 3DS exporter. [supported (r20.0.0)]
/// </summary>
public class ESettings3DS : 
    FileSettings, //!< Export specific functions are provided by FileSettings.  
    IDisposable
{
    /// <summary>
    /// All flags default to false, so an export with a new instance leaves out every optional part
    /// listed here.
    /// </summary>
    public bool UV;                               //!< Include UV coordinates.  
    public bool Hierarchy;                        //!< Include hierarchy.  
    public bool Materials;                        //!< Include materials.  
    public bool Cameras;                          //!< Include cameras.  
    public bool Lights;                           //!< Include lights.  
    public bool Animation;                        //!< Include animation.  
    public bool Smooth;                        //!< Include face smoothing (by crease angle).  

    /// <summary>
    /// True marks exporter settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return true; }
    
    //~ESettings3DS (), Destructor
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
