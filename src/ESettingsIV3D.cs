using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// IV exporter settings. [supported (r20.0.0)]
/// </summary>
public class ESettingsIV3D :
    FileSettings, //!< Export specific functions are provided by FileSettings.  
    IDisposable
{
    /// <summary>
    /// Enumeration providing the possible options for exporting UV texture coordinates. [supported (r20.0.0)]
    /// </summary>
    public enum eUVMode : int
    {

        /// <summary>
        /// Values follow declaration order: UVMODE_NO is 0, UVMODE_AUTO is 1 and UVMODE_ALWAYS is
        /// 2. Reordering the members renumbers them.
        /// </summary>
        UVMODE_NO = 0,
        UVMODE_AUTO,
        UVMODE_ALWAYS,

    }

    /// <summary>
    /// Enumeration providing the possible versions for exporting IV3D files. [supported (r20.0.0)]
    /// </summary>
    public enum eVersion : int
    {

        /// <summary>
        /// VERSION_1 is 0, VERSION_2 is 1 and VERSION_3 is 2. VERSION_LAST is pinned to 2, so it
        /// aliases VERSION_3 and will not follow any member added later.
        /// </summary>
        VERSION_1 = 0,
        VERSION_2,
        VERSION_3,

        //! < If the version is left blank, the Version 3 file format is used.
        VERSION_LAST = 2,
    }

    /// <summary>
    /// Enumeration providing the possible options for node (component) naming. [supported (r20.0.0)]
    /// </summary>
    public enum eNameMode : int
    {

        /// <summary>
        /// NODENAME_NO is 0, so a new instance uses it until NameMode is set.
        /// </summary>
        NODENAME_NO = 0,
        NODENAME_UNIQUE,
        NODENAME_ASIS,

    }

    //! Version to be used.  
    /*! \note deprecated */
    public eVersion Version
    {
        // Any value, including an integer cast to eVersion outside the listed members, is stored
        // without a check.
        get { return _Version; }
        set { _Version = value; }
    }

    /*! The folder path for an external textures folder (if TextureFormat is something other than TEXTURE_FORMAT_ORIGINAL). */
    public string TextureFolder // = ""
    {
        get
        {
            // A null folder is reported as an empty string, so callers of the getter never receive
            // null.
            string folder = _TextureFolder;
            return (folder) != null ? folder : "";
        }
        set
        {
            // Stored as given, including null.
            _TextureFolder = value;
        }
    }

    public eNameMode NameMode; //!< Naming convention for the node/component (or .exe) names.  
    public eTextureFormat TextureFormat;                        //!< File format for saving textures (e.g. TEXTURE_FORMAT_JPG).  
    public eFileReplaceMode TextureOverwriteMode;        //!< Texture overwritemode for existing texture files. Only effective when TextureInline = true.  
    public int TextureMaxSize; //! < The maximum texture size in pixel (if 0, uses original texture size). Should always be greater 0, as the default value (if not provided) is 0.  
    public int TextureQuality;                                   //!< The quality factor (if format supports compression).  Can be zero, as some formats don't support compression (e.g. TEXTURE_FORMAT_BMP).  
    public bool TextureInline;  //!< The texture files will be saved, if TextureFormat isn't TEXTURE_FORMAT_ORIGINAL.  
    public bool Meta;                                  //!< Include Metadata  
    public bool ViewsLights;                                  //!< Include views (cameras) and lights  
    public bool Favorites;                                  //!< Include Favorites  
    public bool MtlData;                                  //!< Include material mapping data  
    public bool Animation;                                  //!< Include animation sequence(s)  
    public bool Camera;                                  //!< Include animated camera movement sequence(s)  
    public eUVMode UV;  //!< Include UV texture coordinates.  
    public bool HiddenNodes;                                  //!< Export hidden nodes  

    private eVersion _Version;

    internal string _TextureFolder;

    /// <summary>
    /// True marks exporter settings. The attribute marshals the bool return as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return true; }
    
    //~ESettingsIV3D ()
    private void ReleaseResources ()
    {
        // After this, TextureFolder reads as an empty string.
        if (_TextureFolder != null)
        {
            _TextureFolder = null;
        }

    }

    protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
        // Fields are cleared only on the explicit Dispose path. With false, nothing is touched.
        if (disposing)
        {
            ReleaseResources();
        }

    }

    public void Dispose ()
    {
        // Cleanup runs first, then finalization is suppressed for this instance.
        Dispose(true);
        GC.SuppressFinalize(this);
    } 
}
}
