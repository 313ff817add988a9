using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for Blender model importer [supported (r20.0.0)]
/// </summary>
public class ISettingsBlender : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    private void ReleaseResources ()
    {
    }

    /// <summary>
    /// The class declares no options, so nothing is copied into the native object.
    /// </summary>
    internal override unsafe void Convert (Unknown* native) { }
    
    /// <summary>
    /// False marks importer settings.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettingsBlender (), Destructor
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
