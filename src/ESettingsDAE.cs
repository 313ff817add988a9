using System;
using System.Runtime.InteropServices;

using iv;


namespace IV
{
/// <summary>
/// Exporter settings. [supported (r20.0.0)]
/// </summary>
public class ESettingsDAE : 
    FileSettings, //!< Export specific functions are provided by FileSettings.  
    IDisposable
{
    //! Transformation.  
    /*! \note deprecated */
    public enum eTMMode : int
    {
        /// <summary>
        /// TM_BAKE is 0, so a new instance bakes transforms unless TMMode is set.
        /// </summary>
        TM_BAKE = 0,    //!< TMMatrix is written in Mesh XForm. Everything else is directly transformed into internal matrix.
        TM_TM,          //!< Most Everything is written in Nodes and Node TMMatrix, Except xform tracks and TMMatrix.
        TM_CMP,         //!< Hybrid version - TrackControllers are again flattened for compatibility reasons.

    };

    public eTMMode TMMode; //!< Mode of transformation.  

    public bool UV;                                   //!< Export texture coordinates.  
    public bool Normals;                              //!< Export vertex normals.  
    public bool Animation; //!< Export animation sequence(s).  
    public bool Materials;                            //!< Export materials.  
    /// <summary>
    /// Defaults to 0 on a new instance. With 4, quads are kept and a five-vertex face is split into
    /// triangles.
    /// </summary>
    public int MaxPolySize; //!< If faces exceed the maximum number of vertices, due to Collada limitations the faces are tesselated into triangles. A value of 0 exports no polygons at all, a value of -1 won't tesselate polygons, other values indicate the maximum number of vertices, a polygon is allowed to consist of (4 for quadrilaterals).  

    /// <summary>
    /// Readonly fixes the reference to this per-instance object, but its members stay writable.
    /// </summary>
    public readonly TextureExport Textures = new TextureExport();

    /// <summary>
    /// True marks exporter settings. The bool is marshalled as one byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)] 
    internal override bool IsExport () { return true; }
    
    //~ESettingsDAE (), Destructor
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
