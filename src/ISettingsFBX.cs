using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Settings for FBX importer. [supported (r20.0.0)]
/// </summary>
public class ISettingsFBX : 
    FileSettings, //!< Import specific functions are defined in FileSettings.  
    IDisposable
{
    /// <summary>
    /// No explicit values: MTL_PROFILE_DEFAULT is 0 and is what a new instance uses, and
    /// MTL_PROFILE_WEB is 1.
    /// </summary>
    public enum eMtlProfile : int
    {
        MTL_PROFILE_DEFAULT,
        MTL_PROFILE_WEB
    }
    
    /// <summary>
    /// VCOLORS_NO is 0, so vertex colors are off by default. VCOLORS_DIFFUSE is 1 and
    /// VCOLORS_EMISSIVE is 2.
    /// </summary>
    public enum ePerVertexColors : int
    {
        VCOLORS_NO,
        VCOLORS_DIFFUSE,
        VCOLORS_EMISSIVE
    }

    public bool Normals;                 //!< Create normals from point data.  
    public bool GeometryOptimize;        //!< Geometry optimize.  
    public bool HierarchyOptimize;       //!< Hierarchy optimization.  
    public bool MaterialsOptimize;       //!< Optimize material library.  
    public bool Textures;                //!< Import textures.  
    public eMtlProfile Materials; //!< Material profile.  
    /// <summary>
    /// Both doubles default to 0.0.
    /// </summary>
    public double MtlEAmount;            /* deprecated. Use ISettingsFBX::m_Emissive "ISettingsFBX::m_Emissive" instead.  */
    public double MtlSAmount;            /* deprecated. Use ISettingsFBX::m_Specular "ISettingsFBX::m_Specular" and ISettingsFBX::m_Shine "ISettingsFBX::m_Shine" instead.  */
    public ePerVertexColors VertexColors; //!< Per-vertex color options.  

    /// <summary>
    /// False marks importer settings.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return false; }
    
    //~ISettingsFBX (), Destructor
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
