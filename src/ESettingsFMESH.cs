using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for FMESH exporter. [supported (r20.0.0)]
/// </summary>
public class ESettingsFMESH : 
    FileSettings, //!< Export specific functions are provided by FileSettings.  
    IDisposable
{
    /// <summary>
    /// True marks exporter settings.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return true; }
    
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
