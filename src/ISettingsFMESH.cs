using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for FMESH importer. [supported (r20.0.0)]
/// </summary>
public class ISettingsFMESH : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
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
        // Finalization is suppressed after the call.
        Dispose(true);
        GC.SuppressFinalize(this);
    } 
}
}
