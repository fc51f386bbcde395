using System.Runtime.InteropServices;

/// <summary>
/// GPS data of the program: in-use flags at 488..552, tracked flags at 552..616, and signal
/// strengths (doubles) from 360.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 616)]
internal struct CGpsInfo
{
}

internal enum GpsStatus
{
	NoSignal,
	SignalNoFix,
	Fix
}

/// <summary>
/// The hidden window: timer IDs at 108 and 132, the main window (a CMainWind*) at 112.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 136)]
internal struct CHiddenWnd
{
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
internal struct CMainWind
{
}

[StructLayout(LayoutKind.Sequential, Size = 976)]
internal struct CSatellites
{
}

[StructLayout(LayoutKind.Sequential, Size = 1480)]
internal struct CConfig
{
}

[StructLayout(LayoutKind.Sequential, Size = 1060)]
internal struct CAssistancePropPage
{
}

[StructLayout(LayoutKind.Sequential, Size = 1680)]
internal struct CLocationPropPage
{
}

internal partial class Module1
{
	internal unsafe static AFX_MSGMAP* assistanceMessageMap = MessageMap(2u, (void*)(delegate*<CAssistancePropPage*, void>)&AssistancePropPageOnDestroy);
	internal unsafe static AFX_MSGMAP* configMessageMap = MessageMap(2u, (void*)(delegate*<CConfig*, void>)&ConfigOnDestroy);
	internal unsafe static AFX_MSGMAP* hiddenWndMessageMap = MessageMap(2u, (void*)(delegate*<CHiddenWnd*, void>)&HiddenWndOnDestroy);
	internal unsafe static AFX_MSGMAP* satellitesMessageMap = MessageMap(0u, null);

	/// <summary>
	/// A message map with one entry (none for message 0), ended by an empty entry.
	/// </summary>
	internal unsafe static AFX_MSGMAP* MessageMap(uint message, void* handler)
	{
		AFX_MSGMAP* map = (AFX_MSGMAP*)calloc(1u, (uint)(sizeof(AFX_MSGMAP) + 2 * sizeof(AFX_MSGMAP_ENTRY)));
		map->lpEntries = (AFX_MSGMAP_ENTRY*)(map + 1);
		map->lpEntries->nMessage = message;
		map->lpEntries->pfn = handler;
		return map;
	}

	internal unsafe static AFX_MSGMAP* AssistancePropPageGetThisMessageMap()
	{
		return assistanceMessageMap;
	}

	internal unsafe static AFX_MSGMAP* ConfigGetThisMessageMap()
	{
		return configMessageMap;
	}

	internal unsafe static AFX_MSGMAP* HiddenWndGetThisMessageMap()
	{
		return hiddenWndMessageMap;
	}

	internal unsafe static AFX_MSGMAP* SatellitesGetThisMessageMap()
	{
		return satellitesMessageMap;
	}

	/// <summary>
	/// Creates the main window and keeps it at offset 112 of the hidden window.
	/// </summary>
	internal unsafe static void HiddenWndCreateMainWindow(CHiddenWnd* e)
	{
		CMainWind* mainWindow = (CMainWind*)calloc(1u, (uint)sizeof(CMainWind));
		*(int*)((byte*)e + 112) = (int)mainWindow;
		DialogCreateFromTemplate((CDialog*)mainWindow, 0, (CWnd*)e);
	}

	internal unsafe static void HiddenWndShowMainWindow(CHiddenWnd* e)
	{
		int hWnd = *(int*)(*(int*)((byte*)e + 112) + 32);
		ShowWindow(hWnd, 9);
		SetForegroundWindow(hWnd);
	}

	/// <summary>
	/// Redraws the page when it becomes active.
	/// </summary>
	internal unsafe static void SatellitesInvalidate(CSatellites* e, bool bErase)
	{
		InvalidateRect(*(int*)((byte*)e + 32), null, bErase ? 1 : 0);
	}
}
