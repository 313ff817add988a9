using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for FBX exporter. [supported (r20.0.0)]
/// </summary>
public class ESettingsFBX : 
    FileSettings, //!< Export specific functions are provided by FileSettings.  
    IDisposable
{
    /// <summary>
    /// All flags default to false, so a new instance exports none of these optional parts.
    /// </summary>
    public bool Normals;     //!< Include normals (ignored if smoothing groups are exported).  
    public bool UV;          //!< Include UV coordinates.  
    public bool Textures;    //!< Export textures. 
    public bool Materials;   //!< Include materials.  
    public bool Viewport;    //!< Include viewport.  
    public bool Animation;   //!< Include animation.  
    public bool Axis;        //!< Include axis coord sys.  

    /// <summary>
    /// True marks exporter settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return true; }
    
    //~ESettingsFBX (), Destructor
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
