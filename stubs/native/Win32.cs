// Stand-in for the Win32 members (user32, gdi32, kernel32) the module calls. Windows live in a
// table by handle; a dialog's template is taken to hold a control for every ID asked of it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID
{
}

internal struct HICON__
{
}

/// <summary>
/// The 32-bit layout: 24 bytes; the stand-in keeps its lock's GCHandle in the first 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct _RTL_CRITICAL_SECTION
{
}

internal class Window
{
	internal int Parent;
	internal int Id;
	internal bool Enabled = true;
	internal bool Visible;
	internal bool Invalid;
	internal readonly Dictionary<uint, int> Values = new Dictionary<uint, int>();
	internal readonly HashSet<uint> Timers = new HashSet<uint>();
}

internal partial class Module1
{
	internal static readonly Dictionary<int, Window> Windows = new Dictionary<int, Window>();
	internal static readonly List<int[]> Ellipses = new List<int[]>();
	internal static int ForegroundWindow;
	static int nextWindow = 0x100;
	[ThreadStatic]
	internal static uint lastError;

	internal static int NewWindow(int parent, int id)
	{
		nextWindow += 2;
		Windows[nextWindow] = new Window { Parent = parent, Id = id };
		return nextWindow;
	}

	internal static int GetDlgItem(int hDlg, int nIDDlgItem)
	{
		foreach (var window in Windows)
		{
			if (window.Value.Parent == hDlg && window.Value.Id == nIDDlgItem)
			{
				return window.Key;
			}
		}
		// Win32 returns null when the dialog has no control with that ID; this stub creates one
		// instead.
		return NewWindow(hDlg, nIDDlgItem);
	}

	internal static int IsWindow(int hWnd)
	{
		return Windows.ContainsKey(hWnd) ? 1 : 0;
	}

	internal static int EnableWindow(int hWnd, int bEnable)
	{
		bool wasDisabled = !Windows[hWnd].Enabled;
		Windows[hWnd].Enabled = bEnable != 0;
		return wasDisabled ? 1 : 0;
	}

	internal static int ShowWindow(int hWnd, int nCmdShow)
	{
		bool wasVisible = Windows[hWnd].Visible;
		Windows[hWnd].Visible = nCmdShow != 0;
		return wasVisible ? 1 : 0;
	}

	internal static int SetForegroundWindow(int hWnd)
	{
		ForegroundWindow = hWnd;
		return IsWindow(hWnd);
	}

	internal unsafe static int InvalidateRect(int hWnd, void* lpRect, int bErase)
	{
		// The rectangle and erase flag are ignored; a null hWnd, which Win32 takes as every
		// window, throws here.
		Windows[hWnd].Invalid = true;
		return 1;
	}

	/// <summary>
	/// Keeps PBM_SETPOS (1026) and STM_SETICON (368) per window and returns the previous value.
	/// </summary>
	internal static int SendMessageW(int hWnd, uint Msg, uint wParam, int lParam)
	{
		Dictionary<uint, int> values = Windows[hWnd].Values;
		if (Msg != 1026u && Msg != 368u)
		{
			return 0;
		}
		values.TryGetValue(Msg, out int previous);
		values[Msg] = (int)wParam;
		return previous;
	}

	internal unsafe static int SendMessageW(int hWnd, uint Msg, HICON__* wParam, int lParam)
	{
		return SendMessageW(hWnd, Msg, (uint)wParam, lParam);
	}

	internal static int KillTimer(int hWnd, uint uIDEvent)
	{
		return Windows[hWnd].Timers.Remove(uIDEvent) ? 1 : 0;
	}

	internal static int Ellipse(int hdc, int left, int top, int right, int bottom)
	{
		if (hdc == 0)
		{
			return 0;
		}
		Ellipses.Add(new[] { hdc, left, top, right, bottom });
		return 1;
	}

	internal unsafe static void InitializeCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection)
	{
		*(int*)lpCriticalSection = (int)GCHandle.ToIntPtr(GCHandle.Alloc(new object()));
	}

	internal unsafe static object CriticalSectionObject(_RTL_CRITICAL_SECTION* lpCriticalSection)
	{
		return GCHandle.FromIntPtr((IntPtr)(*(int*)lpCriticalSection)).Target;
	}

	internal unsafe static void EnterCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection)
	{
		Monitor.Enter(CriticalSectionObject(lpCriticalSection));
	}

	internal unsafe static void LeaveCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection)
	{
		Monitor.Exit(CriticalSectionObject(lpCriticalSection));
	}

	internal unsafe static void DeleteCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection)
	{
		GCHandle.FromIntPtr((IntPtr)(*(int*)lpCriticalSection)).Free();
		*(int*)lpCriticalSection = 0;
	}

	internal unsafe static int InterlockedIncrement(int* lpAddend)
	{
		return Interlocked.Increment(ref *lpAddend);
	}

	internal unsafe static int InterlockedDecrement(int* lpAddend)
	{
		return Interlocked.Decrement(ref *lpAddend);
	}

	internal unsafe static int lstrlenW(char* lpString)
	{
		int length = 0;
		// Win32 returns 0 for a null string; this stub dereferences it.
		while (lpString[length] != '\0')
		{
			length++;
		}
		return length;
	}

	/// <summary>
	/// Converts through System.Text.Encoding. A zero output size asks for the size needed; a
	/// smaller one fails with ERROR_INSUFFICIENT_BUFFER (122), an unknown code page with
	/// ERROR_INVALID_PARAMETER (87).
	/// </summary>
	internal unsafe static int WideCharToMultiByte(uint CodePage, uint dwFlags, char* lpWideCharStr, int cchWideChar, int lpMultiByteStr, int cbMultiByte, int lpDefaultChar, int lpUsedDefaultChar)
	{
		byte[] bytes;
		try
		{
			// A cchWideChar of -1, a null-terminated string in Win32, throws here and fails with
			// 87; dwFlags and the default-character arguments are ignored.
			bytes = Encoding.GetEncoding((int)CodePage).GetBytes(new string(lpWideCharStr, 0, cchWideChar));
		}
		catch (Exception exception) when (exception is ArgumentException || exception is NotSupportedException)
		{
			lastError = 87u;
			return 0;
		}
		if (cbMultiByte == 0)
		{
			return bytes.Length;
		}
		if (cbMultiByte < bytes.Length)
		{
			lastError = 122u;
			return 0;
		}
		Marshal.Copy(bytes, 0, (IntPtr)lpMultiByteStr, bytes.Length);
		return bytes.Length;
	}

	internal static uint GetLastError()
	{
		return lastError;
	}
}
