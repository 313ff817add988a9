namespace IV
{
    /// <summary>
    /// File format for saving textures; original keeps each texture's own format.
    /// </summary>
    public enum eTextureFormat
    {
        original,
        jpeg,
        bmp,
    }
}
