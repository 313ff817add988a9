namespace IV
{
    /// <summary>
    /// Which existing texture files an export overwrites.
    /// </summary>
    public enum eFileReplaceMode
    {
        all,
    }
}
