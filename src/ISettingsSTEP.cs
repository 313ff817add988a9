using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for STEP importer. [supported (r20.0.0)]
/// </summary>
public class ISettingsSTEP : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// ISettingsSTEP assembly modes. [supported (r20.0.0)]
    /// </summary>
    public enum eHierarchy : int
    {

       /// <summary>
       /// HIERARCHY_NONE is 0, so a new instance imports the model as one object until Assembly is
       /// set.
       /// </summary>
       HIERARCHY_NONE = 0,  //!< No hierarchy. The model is imported as one object.  
       HIERARCHY_SEMI,      //!< All parts are organized hierarchically. Inside each part everything is located on one level.
       HIERARCHY_FULL,      //!< Everything is organized hierarchically.

    };

    /// <summary>
    /// All bool options default to false, so every feature here is off until enabled.
    /// </summary>
    public bool Separate;         //!< Load parts to different objects. 
    public bool Debug;            //!< Save out debug information. 
    public bool CrackFree;        //!< Merge vertices. 
    public bool Optimize;         //!< Optimize geometry. 
    public eHierarchy Assembly;                     //!< Mode for preserving assembly structure. 

    /// <summary>
    /// False marks importer settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettingsSTEP (), Destructor
    private void ReleaseResources ()
    {
    }

    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
        // ReleaseResources has nothing to release, so both paths leave the object unchanged.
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
