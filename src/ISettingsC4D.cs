using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for C4D model importer [supported (r20.0.0)]
/// </summary>
public class ISettingsC4D : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// All flags default to false. Per the snap comment, a 29.97 frames/second animation would be
    /// imported at 30.
    /// </summary>
    public bool Floor;                           //!< Import the floor plane.  
    public bool Materials;                       //!< Import material properties if defined in the C4D model.  
    public bool Animation;                       //!< Import animation if present in the C4D model.  
    public bool AnimationSnap;                   //!< Import snap animation, frames/second are rounded to an integer.  

    /// <summary>
    /// False marks importer settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettingsC4D (), Destructor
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
