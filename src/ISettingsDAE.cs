using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for DAE importer. [supported (r20.0.0)]
/// </summary>
public class ISettingsDAE : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// Bool options default to false. EmissiveAmount defaults to 0.0.
    /// </summary>
    public bool HierarchyOptimize;                           //!< Hierarchy optimization.  
    public bool MaterialsOptimize;                           //!< Optimize material library.  
    public bool FlipAxis;                                    //!< Rotate coordinate axes by 90 degrees.  
    public double EmissiveAmount;                                /* deprecated. Use FileSettings::m_Emissive "FileSettings::m_Emissive" instead.  */

    /// <summary>
    /// False marks importer settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettingsDAE (), Destructor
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
