using System;
using System.Linq;

internal partial class Module1
{
	/// <summary>
	/// The program's start: the module has started itself before it. Creates the hidden window,
	/// the main window and its four pages, rates the GPS receiver's reception, brings the main
	/// window forward and destroys the hidden window.
	/// </summary>
	internal unsafe static int Main(string[] args)
	{
		if (args.Length < 1)
		{
			Console.Error.WriteLine("usage: GpsTracker.exe SATELLITES_FILE");
			return 2;
		}
		Console.WriteLine("Module started: " + __native_startup_state);
		CHiddenWnd* hiddenWnd = (CHiddenWnd*)calloc(1u, (uint)sizeof(CHiddenWnd));
		DialogCreate((CDialog*)hiddenWnd, 0u, null);
		Console.WriteLine("Hidden window: " + *(int*)((byte*)hiddenWnd + 32));
		HiddenWndOpenMainWindow(hiddenWnd);
		CMainWind* mainWind = (CMainWind*)(*(int*)((byte*)hiddenWnd + 112));
		Console.WriteLine("Main window: " + *(int*)((byte*)mainWind + 32) + ", initialized " + MainWindOnInitDialog(mainWind));
		CSatellites* satellites = OpenPage<CSatellites>("Satellites", mainWind, &SatellitesDoDataExchange);
		OpenPage<CConfig>("Config", mainWind, &ConfigDoDataExchange);
		OpenPage<CLocationPropPage>("Location", mainWind, &LocationPropPageDoDataExchange);
		OpenPage<CAssistancePropPage>("Assistance", mainWind, &AssistancePropPageDoDataExchange);
		Console.WriteLine("Satellites page active: " + SatellitesOnSetActive(satellites));
		CGpsInfo* gpsInfo = GpsReceiverRead(args[0]);
		Console.WriteLine("Satellites in use: " + GpsInfoCountUsedSatellites(gpsInfo) + ", signal level " + GpsInfoGetSignalLevel(gpsInfo) + ", status " + GpsInfoGetStatus(gpsInfo));
		HiddenWndOpenMainWindow(hiddenWnd);
		Console.WriteLine("Brought forward: window " + ForegroundWindow);
		for (AFX_MSGMAP_ENTRY* entry = HiddenWndGetMessageMap(hiddenWnd)->lpEntries; entry->pfn != null; entry++)
		{
			if (entry->nMessage == 2u)
			{
				((delegate*<CHiddenWnd*, void>)entry->pfn)(hiddenWnd);
			}
		}
		Console.WriteLine("Hidden window destroyed");
		return 0;
	}

	/// <summary>
	/// Creates the page's window under the main window and binds its controls through one data
	/// exchange that names the page.
	/// </summary>
	internal unsafe static T* OpenPage<T>(string name, CMainWind* mainWind, delegate*<T*, CDataExchange*, void> doDataExchange) where T : unmanaged
	{
		T* page = (T*)calloc(1u, (uint)sizeof(T));
		DialogCreate((CDialog*)page, 0u, (CWnd*)mainWind);
		CDataExchange* pDX = (CDataExchange*)calloc(1u, (uint)sizeof(CDataExchange));
		*(int*)((byte*)pDX + 4) = (int)page;
		doDataExchange(page, pDX);
		int hWnd = *(int*)((byte*)page + 32);
		Console.WriteLine(name + " page: window " + hWnd + ", " + Windows.Values.Count(w => w.Parent == hWnd) + " controls bound");
		return page;
	}
}
