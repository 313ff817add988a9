using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for 3MF importer. [supported (r20.0.0)]
/// </summary>
public class ISettings3MF : 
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
    
    //~ISettings3MF (), Destructor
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
