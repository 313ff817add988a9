/*
 * Managed native-object subclass holding a module's name, full name and size.
 */
namespace IV
{
    public class ivModule : NativeObjectBase
    {
        public string name;
        public string fullName;
        public uint fileSize;
    }
}
