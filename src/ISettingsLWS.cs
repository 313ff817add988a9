using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for LWS importer. [supported (r20.0.0)]
/// </summary>
public class ISettingsLWS : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    //! File search modes.  
    public enum eFileSearchMode : int
    {
        /// <summary>
        /// SEARCH_FILES_NO is 0, so a new instance does not search for referenced files.
        /// </summary>
        SEARCH_FILES_NO = 0,              //!< No search.
        SEARCH_FILES_SUBFOLDERS,          //!< Search everywhere on HDD.
        SEARCH_FILES_SMART,               //!< Try to guess where files are located on HDD.

    };

    public eFileSearchMode SearchMode; //!< File search mode.  
    /// <summary>
    /// Both optimizations default to false.
    /// </summary>
    public bool MaterialsOptimize;                           //!< Optimize material library.  
    public bool HierarchyOptimize;                           //!< Optimize hierarchy.  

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
