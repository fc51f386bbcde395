// Stand-in for the ATL members and types the module uses, sized as in 32-bit ATL. Strings keep
// their CStringData header (string manager, length, capacity, references) 16 bytes before the
// characters, in the C runtime stand-in's heap.
using System;
using System.Runtime.InteropServices;

namespace ATL
{
	/// <summary>
	/// A conversion result: the buffer pointer, then a 128-byte fixed buffer.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 132)]
	internal struct CW2AEX
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct CStringT
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct CSimpleStringT
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	internal struct CStringData
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct CComCriticalSection
	{
	}

	/// <summary>
	/// The critical section, then its initialized flag at offset 24.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 28)]
	internal struct CComAutoDeleteCriticalSection
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	internal struct CriticalSectionHolder
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct ez
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct fa
	{
	}

	/// <summary>
	/// cbSize at 4 (0 once ended), the lock count at 8.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct CAtlModule
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct CComModule
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct CAtlModuleT
	{
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct _ATL_REGMAP_ENTRY
	{
	}
}

internal partial class Module1
{
	/// <summary>
	/// Gives a shared string its own buffer of nLength characters, keeping its text.
	/// </summary>
	internal unsafe static void StringFork(ATL.CSimpleStringT* e, int nLength)
	{
		byte* old = (byte*)(*(int*)e - 16);
		byte* data = (byte*)calloc(1u, (uint)(16 + nLength + 1));
		if (data == null)
		{
			ThrowOutOfMemory();
		}
		int length = *(int*)(old + 4);
		*(int*)data = *(int*)old;
		*(int*)(data + 4) = length;
		*(int*)(data + 8) = nLength;
		*(int*)(data + 12) = 1;
		Buffer.MemoryCopy(old + 16, data + 16, nLength + 1, length + 1);
		if (InterlockedDecrement((int*)(old + 12)) <= 0)
		{
			free(old);
		}
		*(int*)e = (int)(data + 16);
	}

	/// <summary>
	/// Moves an unshared string to a buffer of nLength characters.
	/// </summary>
	internal unsafe static void StringReallocate(ATL.CSimpleStringT* e, int nLength)
	{
		byte* data = (byte*)_recalloc((uint)(*(int*)e - 16), 1u, (uint)(16 + nLength + 1));
		if (data == null)
		{
			ThrowOutOfMemory();
		}
		*(int*)(data + 8) = nLength;
		*(int*)e = (int)(data + 16);
	}

	/// <summary>
	/// Registry update from a resource: there is no registry here, so nothing is written.
	/// </summary>
	internal unsafe static int ModuleUpdateRegistryFromResourceS(ATL.CAtlModule* e, char* lpszRes, int bRegister, ATL._ATL_REGMAP_ENTRY* pMapEntries)
	{
		return 0;
	}

	internal unsafe static int ModuleUpdateRegistryFromResourceS(ATL.CAtlModule* e, uint nResID, int bRegister, ATL._ATL_REGMAP_ENTRY* pMapEntries)
	{
		return 0;
	}

	/// <summary>
	/// Ends the module: cbSize becomes 0.
	/// </summary>
	internal unsafe static void AtlModuleTerm(ATL.CAtlModule* e)
	{
		*(int*)((byte*)e + 4) = 0;
	}
}
