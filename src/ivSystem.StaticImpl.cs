/*
 * Declares a static ivSystem field shared across the class, initially null.
 */
namespace IV
{
	public partial class ivSystem
	{
		internal static ivSystem m_staticImpl = null;
	}
}
