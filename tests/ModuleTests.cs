using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class ModuleTests
{
	static T* New<T>() where T : unmanaged
	{
		return (T*)Module1.calloc(1u, (uint)sizeof(T));
	}

	/// <summary>
	/// Reads a 4-byte slot at a byte offset; the default 32 is a CWnd's window handle, and offset 0
	/// reads a pointer slot.
	/// </summary>
	static int Handle(void* native, int offset = 32)
	{
		return *(int*)((byte*)native + offset);
	}

	// GPS: satellite i's in-use flag at 488 + 4i, tracked flag at 552 + 4i, strength at 360 + 8i.
	static CGpsInfo* Gps(params (bool inUse, bool tracked, double strength)[] satellites)
	{
		CGpsInfo* info = New<CGpsInfo>();
		// In-use is written as 7, not 1, so any nonzero flag must count as in use; slots past the
		// given satellites stay zero.
		for (int i = 0; i < satellites.Length; i++)
		{
			*(int*)((byte*)info + 488 + 4 * i) = satellites[i].inUse ? 7 : 0;
			*(int*)((byte*)info + 552 + 4 * i) = satellites[i].tracked ? 1 : 0;
			*(double*)((byte*)info + 360 + 8 * i) = satellites[i].strength;
		}
		return info;
	}

	static (bool, bool, double)[] Repeat(int count, bool inUse, double strength)
	{
		return Enumerable.Repeat((inUse, true, strength), count).ToArray();
	}

	[Fact]
	public void TheProgramStartsItsWindowsAndRatesTheReceiversSatellites()
	{
		string path = System.IO.Path.GetTempFileName();
		System.IO.File.WriteAllLines(path, new[] { "# strength in-use tracked", "36.5 1 1", "31.0 1 0", "50.0 0 1" });
		var output = new System.IO.StringWriter();
		Console.SetOut(output);
		// Main takes the satellite file path and must return 0, with its status line caught by the
		// redirected console.
		Assert.Equal(0, Module1.Main(new[] { path }));
		Assert.Contains("Satellites in use: 2, signal level 1, status Fix", output.ToString());
	}

	[Fact]
	public void GpsReceptionIsRatedFromTheSatellitesInUse()
	{
		CGpsInfo* info = Gps((true, true, 46), (false, true, 50), (true, false, 36), (true, true, 31));
		// Slots 0, 2 and 3 are in use, so the count is 3 whatever their tracked flag or strength.
		Assert.Equal(3, Module1.GpsInfoCountUsedSatellites(info));
		Assert.Equal(1, Module1.GpsInfoGetSignalLevel(info));
		Assert.Equal(GpsStatus.Fix, Module1.GpsInfoGetStatus(info));
		// All 16 slots in use at strength 0 must be counted, so the count reads every slot and
		// needs no signal.
		Assert.Equal(16, Module1.GpsInfoCountUsedSatellites(Gps(Repeat(16, true, 0))));
	}

	[Fact]
	public void SignalLevelCountsInUseSatellitesAboveStrictThresholdsFromTheTopDown()
	{
		// Satellites not in use give level 0 however strong, and 16 in use at exactly 30.0 still
		// give 0.
		Assert.Equal(0, Module1.GpsInfoGetSignalLevel(Gps(Repeat(16, false, 50))));
		Assert.Equal(0, Module1.GpsInfoGetSignalLevel(Gps(Repeat(16, true, 30.0))));
		// With 2 at 35 the level is 1, 5 at 46 give 2, 6 at 41 give 3 and 6 at 46 give 4, so
		// neither count nor strength alone decides it.
		Assert.Equal(1, Module1.GpsInfoGetSignalLevel(Gps(Repeat(2, true, 35.0))));
		Assert.Equal(2, Module1.GpsInfoGetSignalLevel(Gps(Repeat(5, true, 46))));
		Assert.Equal(3, Module1.GpsInfoGetSignalLevel(Gps(Repeat(6, true, 41))));
		Assert.Equal(4, Module1.GpsInfoGetSignalLevel(Gps(Repeat(6, true, 46))));
		// Ten empty slots ahead of the six strong ones must not change the level.
		Assert.Equal(4, Module1.GpsInfoGetSignalLevel(Gps(new (bool, bool, double)[10].Concat(Repeat(6, true, 46)).ToArray())));
	}

	[Fact]
	public void StatusNeedsASignalForSignalNoFixAndSatellitesInUseForFix()
	{
		// The tracked satellite has strength 0 and the one at 40 is untracked, which must give
		// NoSignal although both are in use.
		Assert.Equal(GpsStatus.NoSignal, Module1.GpsInfoGetStatus(Gps((true, true, 0), (true, false, 40))));
		// A tracked satellite with strength that is not in use gives a signal but no fix.
		Assert.Equal(GpsStatus.SignalNoFix, Module1.GpsInfoGetStatus(Gps((false, true, 20))));
		// The only used satellite sits in the last of the 16 slots.
		CGpsInfo* fix = Gps(new (bool, bool, double)[15].Concat(new[] { (true, true, 20.0) }).ToArray());
		Assert.Equal(GpsStatus.Fix, Module1.GpsInfoGetStatus(fix));
	}

	/// <summary>
	/// The finally block destroys the language support even when initialization throws, which the
	/// failing-step test relies on.
	/// </summary>
	static void Start()
	{
		CrtImplementationDetails.LanguageSupport languageSupport;
		Module1.ConstructLanguageSupport(&languageSupport);
		try
		{
			Module1.InitializeLanguageSupport(&languageSupport);
		}
		finally
		{
			Module1.DestroyLanguageSupport(&languageSupport);
		}
	}

	static void Restart()
	{
		// Every start-up flag is cleared and the ATL module's cbSize, which teardown sets to 0, is
		// put back before starting again.
		Module1.ResetInitialized();
		Module1.ResetUninitialized();
		Module1.ResetIsDefaultDomain();
		Module1.ResetInitializedVtables();
		Module1.ResetInitializedNative();
		Module1.ResetInitializedPerProcess();
		Module1.ResetInitializedPerAppDomain();
		Module1.PerProcessDone = Module1.NativeDone = false;
		*(int*)((byte*)Module1._AtlModule + 4) = sizeof(ATL.CAtlModuleT);
		Start();
	}

	[Fact]
	public void ModuleStartsItselfOnFirstUse()
	{
		// Nothing here starts the module, yet every start-up flag and both exit-handler lists are
		// expected in their started state.
		Assert.Equal(1, Module1.Initialized);
		Assert.False(Module1.NeedsInitialization());
		Assert.Equal(CrtImplementationDetails.Progress.State.Finished, Module1.InitializedPerProcess);
		Assert.Equal(__enative_startup_state.__initialized, Module1.__native_startup_state);
		Assert.True(Module1.IsLockInitialized());
		Assert.True(Module1.__onexitbegin_m != null && Module1.__onexitbegin_app_domain != null);
		Assert.True(Module1.IsSafeForManagedCode());
	}

	[Fact]
	public void AFailingStepNamesItselfInTheModuleLoadException()
	{
		// Marking native start-up as already in progress must make Start fail in the native step,
		// wrapped in a ModuleLoadException that names it.
		Module1.__native_startup_state = __enative_startup_state.__initializing;
		Module1.ResetInitializedNative();
		Module1.NativeDone = false;
		var failure = Assert.Throws<CrtImplementationDetails.ModuleLoadException>(() => Start());
		Assert.Equal("The C++ module failed to load during native initialization.\n", failure.Message);
		Assert.IsType<InvalidOperationException>(failure.InnerException);
		// The state is put back first, or Restart would fail the same way.
		Module1.__native_startup_state = __enative_startup_state.__uninitialized;
		Restart();
	}

	/// <summary>
	/// exitCalls counts runs of CountExit; exitOrder records in what order FirstExit and SecondExit
	/// ran.
	/// </summary>
	static int exitCalls;
	static readonly List<int> exitOrder = new List<int>();

	static void CountExit()
	{
		exitCalls++;
	}

	static void FirstExit()
	{
		exitOrder.Add(1);
	}

	static void SecondExit()
	{
		exitOrder.Add(2);
	}

	[Fact]
	public void DomainUnloadTearsDownOnce()
	{
		Restart();
		// Dropping the start count to 1 makes this DomainUnload release the last reference, so
		// teardown runs.
		while (Module1.StartReferences > 1)
		{
			Module1.StartReferences--;
		}
		exitCalls = 0;
		Module1._atexit_m(&CountExit);
		Module1.DomainUnload(null, EventArgs.Empty);
		// The second unload must do nothing: the handler ran once and the count stays 0.
		Module1.DomainUnload(null, EventArgs.Empty);
		Assert.Equal(1, exitCalls);
		Assert.Equal(0, Module1.StartReferences);
		Assert.False(Module1.PerProcessDone || Module1.NativeDone);
		Assert.Equal(__enative_startup_state.__uninitialized, Module1.__native_startup_state);
		// Teardown ends the ATL module, whose cbSize at offset 4 becomes 0.
		Assert.Equal(0, *(int*)((byte*)Module1._AtlModule + 4));
		Restart();
	}

	[Fact]
	public void ExitHandlersRunNewestFirstOnceAndTheListGrows()
	{
		Restart();
		exitCalls = 0;
		exitOrder.Clear();
		// 42 handlers are registered in all, so the handler list must grow to hold them.
		Module1._atexit_m(&FirstExit);
		for (int i = 0; i < 40; i++)
		{
			Module1._atexit_m(&CountExit);
		}
		Module1._atexit_m(&SecondExit);
		// Two callbacks must run each handler once, newest first: SecondExit, the 40 counters,
		// then FirstExit.
		Module1._exit_callback();
		Module1._exit_callback();
		Assert.Equal(new[] { 2, 1 }, exitOrder);
		Assert.Equal(40, exitCalls);
		Assert.Equal(0, *(int*)((byte*)Module1._AtlModule + 4));
		Restart();
	}

	[Fact]
	public void TextIsConvertedToMultiByteInTheFixedBuffer()
	{
		ATL.CW2AEX* converted = New<ATL.CW2AEX>();
		// In UTF-8 (65001) "Grüße" takes 7 bytes, as ü and ß need two each; with the terminator
		// that is 8, which fits the 128-byte fixed buffer, so the pointer at offset 0 must point
		// at offset 4.
		fixed (char* text = "Grüße")
		{
			Module1.ConvertToMultiByte(converted, text, 65001u);
		}
		Assert.Equal(Handle(converted, 0), (int)((byte*)converted + 4));
		Assert.Equal(Encoding.UTF8.GetBytes("Grüße\0"), Bytes(Handle(converted, 0), 8));
		Module1.FreeConvertedString(converted);
		// After freeing, a null source must leave a null pointer.
		Module1.ConvertToMultiByte(converted, null, 65001u);
		Assert.Equal(0, Handle(converted, 0));
	}

	static byte[] Bytes(int address, int count)
	{
		var bytes = new byte[count];
		System.Runtime.InteropServices.Marshal.Copy((IntPtr)address, bytes, 0, count);
		return bytes;
	}

	[Fact]
	public void ConversionBufferMovesToTheHeapAndBackAndRetriesOnError122()
	{
		ATL.CW2AEX* converted = New<ATL.CW2AEX>();
		sbyte* fixedBuffer = (sbyte*)((byte*)converted + 4);
		*(int*)converted = (int)fixedBuffer;
		// At 200 and then 300 bytes, more than the fixed 128, a heap buffer is needed; 100 fits
		// and must bring the pointer back to the fixed buffer; a negative length must throw.
		Module1.AllocateConversionBuffer((sbyte**)converted, 200, fixedBuffer, 128);
		Assert.NotEqual((int)fixedBuffer, Handle(converted, 0));
		Module1.AllocateConversionBuffer((sbyte**)converted, 300, fixedBuffer, 128);
		Assert.NotEqual((int)fixedBuffer, Handle(converted, 0));
		Module1.AllocateConversionBuffer((sbyte**)converted, 100, fixedBuffer, 128);
		Assert.Equal((int)fixedBuffer, Handle(converted, 0));
		Assert.Throws<COleException>(() => Module1.AllocateConversionBuffer((sbyte**)converted, -1, fixedBuffer, 128));
		// ISO-2022-JP needs 9 bytes for one kanji and the terminator, more than 4 per character.
		fixed (char* text = "\u65e5")
		{
			Module1.ConvertToMultiByte(converted, text, 50220u);
		}
		// The result must equal .NET's own ISO-2022-JP bytes for the kanji and terminator.
		Assert.Equal(Encoding.GetEncoding(50220).GetBytes("\u65e5\0"), Bytes(Handle(converted, 0), 9));
	}

	/// <summary>
	/// Builds a block in the CStringData layout: the string manager at 0 left zero, length at 4,
	/// capacity at 8, references at 12, and the characters from 16, zero-terminated by calloc; the
	/// returned object holds a pointer to the characters.
	/// </summary>
	static ATL.CSimpleStringT* NewString(string text, int capacity, int references)
	{
		byte* data = (byte*)Module1.calloc(1u, (uint)(16 + capacity + 1));
		*(int*)(data + 4) = text.Length;
		*(int*)(data + 8) = capacity;
		*(int*)(data + 12) = references;
		System.Runtime.InteropServices.Marshal.Copy(Encoding.ASCII.GetBytes(text), 0, (IntPtr)(data + 16), text.Length);
		ATL.CSimpleStringT* s = New<ATL.CSimpleStringT>();
		*(int*)s = (int)(data + 16);
		return s;
	}

	[Fact]
	public void StringsGrowByDoublingUpTo1024AndSharedOnesAreForked()
	{
		// Capacity, 8 bytes before the characters: 600 asked for 700 doubles to 1200; 2000 asked
		// for 2100 grows by 1024 to 3024; 9000, beyond either step, is taken as it stands.
		ATL.CSimpleStringT* small = NewString("abc", 600, 1);
		Module1.StringPrepareWrite(small, 700);
		Assert.Equal(1200, *(int*)(Handle(small, 0) - 8));
		ATL.CSimpleStringT* large = NewString("abc", 2000, 1);
		Module1.StringPrepareWrite(large, 2100);
		Assert.Equal(3024, *(int*)(Handle(large, 0) - 8));
		Module1.StringPrepareWrite(large, 9000);
		Assert.Equal(9000, *(int*)(Handle(large, 0) - 8));
		Assert.Equal("abc", Encoding.ASCII.GetString(Bytes(Handle(large, 0), 3)));
		// A reference count of 2 makes the string shared, so even a write within capacity must
		// fork it: the old block drops to 1 reference and the copy starts at 1.
		ATL.CSimpleStringT* shared = NewString("shared", 10, 2);
		int before = Handle(shared, 0);
		Module1.StringPrepareWrite(shared, 4);
		Assert.NotEqual(before, Handle(shared, 0));
		Assert.Equal(1, *(int*)(before - 4));
		Assert.Equal(1, *(int*)(Handle(shared, 0) - 4));
		Assert.Equal("shared", Encoding.ASCII.GetString(Bytes(Handle(shared, 0), 6)));
		// The old block still holds "shared", since its count only fell to 1, so it serves as the
		// comparison text.
		Assert.Equal(0, Module1.StringCompareNoCase((ATL.CStringT*)shared, (sbyte*)(before)));
	}

	[Fact]
	public void ErrorsBecomeHResultExceptions()
	{
		Module1.lastError = 5u;
		// Win32 error 5 must become the HRESULT 0x80070005, the FACILITY_WIN32 form of that code.
		Assert.Equal(unchecked((int)0x80070005), Assert.Throws<COleException>(() => Module1.ThrowLastWin32Error()).m_sc);
		Assert.Throws<CMemoryException>(() => Module1.ThrowOutOfMemory());
		ATL.CSimpleStringT* text = NewString("Hello", 8, 1);
		// A null comparison string must throw with E_FAIL.
		Assert.Equal(unchecked((int)0x80004005), Assert.Throws<COleException>(() => Module1.StringCompareNoCase((ATL.CStringT*)text, null)).m_sc);
		fixed (byte* other = Encoding.ASCII.GetBytes("hELLO!\0"))
		{
			// The strings match case-insensitively for five characters, then the terminator meets
			// '!', giving a negative result.
			Assert.True(Module1.StringCompareNoCase((ATL.CStringT*)text, (sbyte*)other) < 0);
		}
	}

	/// <summary>
	/// Creates the page's window, points the exchange's dialog at the page and runs the exchange;
	/// control members are 84-byte CWnds from offset first, so control i's handle is at first + 84i
	/// + 32, and each must be a child of the page, the IDs matching in any order.
	/// </summary>
	static void CheckBinding(void* page, int first, int[] ids, Action<IntPtr, IntPtr> exchange)
	{
		Module1.DialogCreateFromTemplate((CDialog*)page, 1, null);
		CDataExchange* pDX = New<CDataExchange>();
		*(int*)((byte*)pDX + 4) = (int)page;
		exchange((IntPtr)page, (IntPtr)pDX);
		var bound = Enumerable.Range(0, ids.Length).Select(i => Module1.Windows[Handle(page, first + 84 * i + 32)]).ToList();
		Assert.All(bound, w => Assert.Equal(Handle(page), w.Parent));
		Assert.Equal(ids.OrderBy(i => i), bound.Select(w => w.Id).OrderBy(i => i));
	}

	[Fact]
	public void EachPageBindsEveryControlItNames()
	{
		// The first control follows the 136-byte base in three pages and starts at 168 in the
		// location page.
		CheckBinding(New<CAssistancePropPage>(), 136, new[] { 1032, 1035, 1036, 1051, 1052, 1053, 1055, 1023, 1037, 1063, 1067 },
			(p, d) => Module1.AssistancePropPageDoDataExchange((CAssistancePropPage*)p, (CDataExchange*)d));
		CheckBinding(New<CConfig>(), 136, new[] { 1039, 1034, 1041, 1042, 1033, 1056, 1023, 1058, 1068, 1069, 1070, 1072, 1073, 1074, 1036, 1080 },
			(p, d) => Module1.ConfigDoDataExchange((CConfig*)p, (CDataExchange*)d));
		CheckBinding(New<CLocationPropPage>(), 168, new[] { 1029, 1030, 1028, 1031, 1024, 1025, 1026, 1027, 1022, 1023, 1054, 1059, 1060, 1061, 1062, 1064, 1065, 1066 },
			(p, d) => Module1.LocationPropPageDoDataExchange((CLocationPropPage*)p, (CDataExchange*)d));
		CheckBinding(New<CSatellites>(), 136, new[] { 1045, 1046, 1051, 1047, 1048, 1049, 1050, 1023, 1057, 1052 },
			(p, d) => Module1.SatellitesDoDataExchange((CSatellites*)p, (CDataExchange*)d));
	}

	[Fact]
	public void HiddenWindowOpensOrBringsBackTheMainWindowAndKillsItsTimersOnDestroy()
	{
		CHiddenWnd* hidden = New<CHiddenWnd>();
		Module1.DialogCreateFromTemplate((CDialog*)hidden, 1, null);
		// The first call creates the main window as a child of the hidden one and keeps its object
		// at offset 112.
		Module1.HiddenWndOpenMainWindow(hidden);
		int first = Handle(hidden, 112);
		Assert.Equal(Handle(hidden), Module1.Windows[Handle((void*)first)].Parent);
		// A second call keeps the same object, only showing it and bringing it to the foreground.
		Module1.HiddenWndOpenMainWindow(hidden);
		Assert.Equal(first, Handle(hidden, 112));
		Assert.Equal(Handle((void*)first), Module1.ForegroundWindow);
		Assert.True(Module1.Windows[Handle((void*)first)].Visible);
		// With its handle gone from the table, the next call must make a live window again.
		Module1.Windows.Remove(Handle((void*)first));
		Module1.HiddenWndOpenMainWindow(hidden);
		Assert.Equal(1, Module1.IsWindow(Handle((void*)Handle(hidden, 112))));

		*(int*)((byte*)hidden + 108) = 3;
		*(int*)((byte*)hidden + 132) = 4;
		// Offsets 108 and 132 hold the hidden window's two timer IDs, 3 and 4, so only timer 5
		// must survive the destroy handler.
		Module1.Windows[Handle(hidden)].Timers.UnionWith(new uint[] { 3, 4, 5 });
		AFX_MSGMAP* map = Module1.HiddenWndGetMessageMap(hidden);
		// The first message-map entry is for WM_DESTROY (2), and its handler is called directly.
		Assert.Equal(2u, map->lpEntries->nMessage);
		((delegate*<CHiddenWnd*, void>)map->lpEntries->pfn)(hidden);
		Assert.Equal(new uint[] { 5 }, Module1.Windows[Handle(hidden)].Timers);
	}

	[Fact]
	public void WindowsAreEnabledDrawnAndUpdated()
	{
		CWnd* control = New<CWnd>();
		Module1.DialogCreateFromTemplate((CDialog*)control, 1, null);
		int hWnd = Handle(control);
		Module1.WndDisable(control);
		Assert.False(Module1.Windows[hWnd].Enabled);
		Module1.WndEnable(control);
		Assert.True(Module1.Windows[hWnd].Enabled);
		Module1.ProgressCtrlSetPos((CProgressCtrl*)control, 40);
		// Each set returns the previous value: position 40, then icon 0x30.
		Assert.Equal(40, Module1.ProgressCtrlSetPos((CProgressCtrl*)control, 60));
		Module1.StaticSetIcon((CStatic*)control, (HICON__*)0x30);
		Assert.True((HICON__*)0x30 == Module1.StaticSetIcon((CStatic*)control, (HICON__*)0x40));
		CDC* dc = New<CDC>();
		*(int*)((byte*)dc + 4) = 0x77;
		// The ellipse goes to the DC handle at offset 4 of the CDC, here 0x77.
		Assert.Equal(1, Module1.DcEllipse(dc, 1, 2, 30, 40));
		Assert.Equal(new[] { 0x77, 1, 2, 30, 40 }, Module1.Ellipses.Last());
		CSatellites* satellites = New<CSatellites>();
		Module1.DialogCreateFromTemplate((CDialog*)satellites, 1, null);
		Assert.Equal(1, Module1.SatellitesOnSetActive(satellites));
		// Activating the satellites page must mark its window invalid.
		Assert.True(Module1.Windows[Handle(satellites)].Invalid);
		Assert.Equal(1, Module1.MainWindOnInitDialog(New<CMainWind>()));
		Assert.Equal("CPropertySheet", new string(Module1.MainWindGetBaseClass()->m_lpszClassName));
		Assert.True(Module1.ConfigGetBaseClass() == Module1.SatellitesGetBaseClass());
	}

	[Fact]
	public void CriticalSectionsLockAndModulesCountTheirLocks()
	{
		CCriticalSection* section = New<CCriticalSection>();
		Assert.Equal(1, Module1.CriticalSectionInit(section));
		Assert.Equal(1, Module1.CriticalSectionLock(section, 0u));
		Assert.Equal(1, Module1.CriticalSectionUnlock(section));
		ATL.CAtlModule* module = New<ATL.CAtlModule>();
		Module1.ModuleLock(module);
		Module1.ModuleLock(module);
		Module1.ModuleUnlock(module);
		// Two locks and one unlock leave a count of 1.
		Assert.Equal(1, Module1.ModuleGetLockCount(module));
		Assert.Equal(0, Module1.ComModuleUpdateRegistryFromResourceS((ATL.CComModule*)module, 101u, 1, null));
		// The S registry update returns 0, and the D one is expected to return E_FAIL.
		Assert.Equal(unchecked((int)0x80004005), Module1.ComModuleUpdateRegistryFromResourceD((ATL.CComModule*)module, 101u, 1, null));
	}

	[Fact]
	public void CriticalSectionsAreDeletedOnce()
	{
		ATL.CriticalSectionHolder* holder = New<ATL.CriticalSectionHolder>();
		// The auto-delete section lies at offset 4 of the holder, and its initialized flag at 24
		// is set by hand after Init returns 0.
		ATL.CComAutoDeleteCriticalSection* section = (ATL.CComAutoDeleteCriticalSection*)((byte*)holder + 4);
		Assert.Equal(0, Module1.ComCriticalSectionInit((ATL.CComCriticalSection*)section));
		*((byte*)section + 24) = 1;
		// Two holder terms and the section's own term must delete it once, clearing the flag and
		// zeroing the lock's handle slot.
		Module1.CriticalSectionHolderTerm(holder);
		Module1.CriticalSectionHolderTerm(holder);
		Module1.AutoDeleteCriticalSectionTerm(section);
		Assert.Equal(0, *((byte*)section + 24));
		Assert.Equal(0, *(int*)section);
	}

	[Fact]
	public void GuidsCompareByteForByte()
	{
		// This is IID_IUnknown; the other differs only in its last byte.
		Guid unknown = new Guid("00000000-0000-0000-C000-000000000046");
		Guid other = new Guid("00000000-0000-0000-C000-000000000047");
		Assert.Equal(1, Module1.IsUnknownGuid((_GUID*)&unknown));
		Assert.Equal(0, Module1.IsUnknownGuid((_GUID*)&other));
		Guid copy = unknown;
		Assert.Equal(1, Module1.IsEqualGUID((_GUID*)&unknown, (_GUID*)&copy));
		Assert.Equal(0, Module1.IsEqualGUID((_GUID*)&unknown, (_GUID*)&other));
		Assert.Equal(1, Module1.InlineIsEqualGUID((_GUID*)&unknown, (_GUID*)&copy));
		Assert.Equal(0, Module1.InlineIsEqualGUID((_GUID*)&unknown, (_GUID*)&other));
	}
}
