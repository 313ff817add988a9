namespace IV
{
    /// <summary>
    /// Base of the classes that carry what the engine reports about one of its own objects.
    /// </summary>
    public abstract class NativeObjectBase
    {
    }
}
