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
		CSatellites* satellites = (CSatellites*)calloc(1u, (uint)sizeof(CSatellites));
		SatellitesDoDataExchange(satellites, CreatePage(satellites, mainWind));
		PrintPage("Satellites", satellites);
		CConfig* config = (CConfig*)calloc(1u, (uint)sizeof(CConfig));
		ConfigDoDataExchange(config, CreatePage(config, mainWind));
		PrintPage("Config", config);
		CLocationPropPage* locationPage = (CLocationPropPage*)calloc(1u, (uint)sizeof(CLocationPropPage));
		LocationPropPageDoDataExchange(locationPage, CreatePage(locationPage, mainWind));
		PrintPage("Location", locationPage);
		CAssistancePropPage* assistancePage = (CAssistancePropPage*)calloc(1u, (uint)sizeof(CAssistancePropPage));
		AssistancePropPageDoDataExchange(assistancePage, CreatePage(assistancePage, mainWind));
		PrintPage("Assistance", assistancePage);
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
	/// Creates the page's window under the main window; the data exchange names the page.
	/// </summary>
	internal unsafe static CDataExchange* CreatePage(void* page, CMainWind* mainWind)
	{
		DialogCreate((CDialog*)page, 0u, (CWnd*)mainWind);
		CDataExchange* pDX = (CDataExchange*)calloc(1u, (uint)sizeof(CDataExchange));
		*(int*)((byte*)pDX + 4) = (int)page;
		return pDX;
	}

	internal unsafe static void PrintPage(string name, void* page)
	{
		int hWnd = *(int*)((byte*)page + 32);
		Console.WriteLine(name + " page: window " + hWnd + ", " + Windows.Values.Count(w => w.Parent == hWnd) + " controls bound");
	}
}
