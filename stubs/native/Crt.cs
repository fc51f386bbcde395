// Stand-in for the C runtime members the module calls. Its heap maps memory below 2 GB, because
// the module keeps native pointers in 4-byte slots.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	[DllImport("libc", EntryPoint = "mmap")]
	static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

	[DllImport("libc", EntryPoint = "munmap")]
	static extern int munmap(IntPtr addr, UIntPtr length);

	// Where the next mapping is asked for; static initializers of other parts may run first.
	static long heapHint;

	/// <summary>
	/// Zeroed memory of n * size bytes below 2 GB, or null. Each block is its own mapping, with
	/// its length in the 16 bytes before it.
	/// </summary>
	internal unsafe static void* calloc(uint n, uint size)
	{
		ulong length = ((ulong)n * size + 16 + 4095) & ~4095ul;
		lock (typeof(Module1))
		{
			IntPtr block = mmap((IntPtr)Math.Max(heapHint, 0x10000000), (UIntPtr)length, 3, 0x22, -1, IntPtr.Zero);
			if (block == (IntPtr)(-1))
			{
				return null;
			}
			if ((long)block + (long)length > int.MaxValue)
			{
				munmap(block, (UIntPtr)length);
				return null;
			}
			heapHint = (long)block + (long)length;
			*(ulong*)block = length;
			return (byte*)block + 16;
		}
	}

	internal unsafe static void* _recalloc(uint p, uint n, uint size)
	{
		void* result = calloc(n, size);
		if (result != null && p != 0)
		{
			ulong old = *(ulong*)(p - 16) - 16;
			Buffer.MemoryCopy((void*)p, result, (ulong)n * size, Math.Min(old, (ulong)n * size));
			free(p);
		}
		return result;
	}

	internal unsafe static void free(void* p)
	{
		if (p != null)
		{
			byte* block = (byte*)p - 16;
			munmap((IntPtr)block, (UIntPtr)(*(ulong*)block));
		}
	}

	internal unsafe static void free(uint p)
	{
		free((void*)p);
	}

	internal unsafe static void @delete(void* p)
	{
		free(p);
	}

	/// <summary>
	/// Compares two strings, ignoring the case of ASCII letters.
	/// </summary>
	internal unsafe static int _mbsicmp(int s1, byte* s2)
	{
		byte* s = (byte*)s1;
		for (int i = 0; ; i++)
		{
			int a = s[i] >= 'A' && s[i] <= 'Z' ? s[i] + 32 : s[i];
			int b = s2[i] >= 'A' && s2[i] <= 'Z' ? s2[i] + 32 : s2[i];
			if (a != b || a == 0)
			{
				return a - b;
			}
		}
	}

	/// <summary>
	/// The native exit work of the C runtime; the stand-in has none.
	/// </summary>
	internal static void _cexit()
	{
	}

	/// <summary>
	/// The stand-in keeps pointers as they are.
	/// </summary>
	internal unsafe static void* _encode_pointer(void* p)
	{
		return p;
	}
}
