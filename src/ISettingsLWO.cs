using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for LWO file importer plugin. [supported (r20.0.0)]
/// </summary>
public class ISettingsLWO : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// False marks importer settings.
    /// </summary>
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
