using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for DXF importer. [supported (r20.0.0)]
/// </summary>
public class ISettingsDXF : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// Both flags default to false, so paper space is skipped and layer grouping is off.
    /// </summary>
    public bool PaperSpace; //!< Import paper layout space.  
    public bool GroupByLayers; //!< when grouping model is enabled, this parameter defines where to store drawings: per layout/drawing block, or per layer.  

    /// <summary>
    /// False marks importer settings.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettingsDXF (), Destructor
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
