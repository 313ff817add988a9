/*
 * Delegate type taking three untyped pointers and returning Int32.
 */
using System;

namespace IV
{
	public unsafe delegate Int32 OnConnectDelegate(void* _a, void* _b, void* _c);
}
