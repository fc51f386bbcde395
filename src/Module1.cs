/*
 * Supports a mixed managed and native module and wraps a set of native UI, string, COM and GPS
 * helpers behind static methods that take raw object pointers. Startup runs through
 * InitializeLanguageSupport, which takes a reference on StartReferences and keeps a failure
 * message in a GC handle; DomainUnload and Cleanup each drop one reference, and the shared
 * teardown runs only for the last. A reference-counted global lock object backs the exit lists
 * that _initatexit_m and _initatexit_app_domain allocate. The remaining methods reach object
 * fields through fixed byte offsets. They forward to window, dialog, critical-section and string
 * routines.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSafeForManagedCode()
	{
		// A reason of uint.MaxValue means no DllMain reason was recorded, so managed code may run.
		// A recorded vcclrit reason also allows it. Otherwise only the reasons 0 and 1 return
		// false.
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
	}

	internal unsafe static int DoNothing(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		// True when per-process work has neither started nor finished, or when native startup has
		// not started or finished and its state is still uninitialized. Either half alone is
		// enough.
		return (PerProcessNotStarted() && !PerProcessDone) || (NativeNotStarted() && !NativeDone && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	internal static void ResetInitialized()
	{
		Initialized = 0;
	}

	internal static void ResetUninitialized()
	{
		Uninitialized = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		IsDefaultDomain = false;
	}

	internal static void ResetInitializedVtables()
	{
		InitializedVtables = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetInitializedNative()
	{
		InitializedNative = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetInitializedPerProcess()
	{
		InitializedPerProcess = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal static void ResetInitializedPerAppDomain()
	{
		InitializedPerAppDomain = CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal unsafe static void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* e)
	{
		// The message is set before the step runs, so a failure inside it is reported with this
		// text.
		SetMessage((gcroot*)e, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		DoNothingInDefaultDomain();
	}

	[DebuggerStepThrough]
	internal unsafe static void RegisterUnloadHandler(CrtImplementationDetails.LanguageSupport* e)
	{
		SetMessage((gcroot*)e, "The C++ module failed to load during registration for the unload events.\n");
		// DomainUnload runs on each unload event. Its exchange on Uninitialized keeps its work to
		// one pass.
		AddUnloadHandler(new EventHandler(DomainUnload));
	}

	internal static void UninitializeAppDomain()
	{
		_app_exit_callback();
	}

	internal unsafe static int UninitializeDefaultDomain(void* cookie)
	{
		// The exit callback runs before _cexit, and state is reset afterwards so that a later
		// start can initialize again. Native teardown happens only when NativeStartedHere shows
		// that this module started it.
		_exit_callback();
		PerProcessDone = false;
		if (NativeStartedHere)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			NativeStartedHere = false;
		}
		NativeDone = false;
		return 0;
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		// The exchange on Uninitialized makes unload work run at most once, even if this handler
		// fires more than once. The shared teardown runs only when the last reference on
		// StartReferences goes away.
		if (Initialized != 0 && Interlocked.Exchange(ref Uninitialized, 1) == 0)
		{
			bool lastReference = Interlocked.Decrement(ref StartReferences) == 0;
			_app_exit_callback();
			if (lastReference)
			{
				RunSharedTeardown();
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void Cleanup(CrtImplementationDetails.LanguageSupport* e, Exception innerException)
	{
		try
		{
			// The decrement happens before UninitializeAppDomain, so even when that call throws,
			// the reference is already released. The catch then wraps the original and cleanup
			// exceptions together.
			bool lastReference = Interlocked.Decrement(ref StartReferences) == 0;
			UninitializeAppDomain();
			if (lastReference)
			{
				RunSharedTeardown();
			}
		}
		catch (Exception cleanupException)
		{
			ThrowCleanupFailure(innerException, cleanupException);
		}
		catch
		{
			// This catches throws that are not Exception objects, so no cleanup failure escapes
			// unwrapped.
			ThrowCleanupFailure(innerException, null);
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* e)
	{
		// Records whether the increment happened. Cleanup must release only a reference that was
		// actually taken.
		bool referenced = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetMessage((gcroot*)e, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// An empty try with the work in finally keeps the increment and the flag update from
			// being split by an asynchronous abort. Without it, the count and the flag could
			// disagree.
			try
			{
			}
			finally
			{
				// Takes one reference on StartReferences per successful start; DomainUnload and
				// Cleanup each release one.
				Interlocked.Increment(ref StartReferences);
				referenced = true;
			}
			RunStartupSteps(e);
		}
		catch (Exception innerException)
		{
			if (referenced)
			{
				Cleanup(e, innerException);
			}
			// The message in the handle is the last one set before the failure, so the load error
			// names the failing step rather than the generic text set above.
			ThrowLoadFailure(GetMessage((gcroot*)e), innerException);
		}
		catch
		{
			if (referenced)
			{
				Cleanup(e, null);
			}
			ThrowLoadFailure(GetMessage((gcroot*)e), null);
		}
	}

	internal unsafe static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* e)
	{
		AllocateHandle((gcroot*)e);
		return e;
	}

	internal unsafe static void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* e)
	{
		FreeHandle((gcroot*)e);
	}

	[DebuggerStepThrough]
	internal unsafe static gcroot* AllocateHandle(gcroot* e)
	{
		// A normal handle to null is allocated. Its value is stored as an int in the first four
		// bytes of the structure. SetMessage, GetMessage and FreeHandle read it back from there,
		// so ConstructLanguageSupport must run before any of them.
		IntPtr value = (IntPtr)GCHandle.Alloc(null);
		*(int*)e = (int)value.ToPointer();
		return e;
	}

	[DebuggerStepThrough]
	internal unsafe static void FreeHandle(gcroot* e)
	{
		IntPtr value = new IntPtr(*(int*)e);
		GCHandle handle = (GCHandle)value;
		handle.Free();
		*(int*)e = 0;
	}

	[DebuggerStepThrough]
	internal unsafe static gcroot* SetMessage(gcroot* e, string message)
	{
		IntPtr value = new IntPtr(*(int*)e);
		GCHandle handle = (GCHandle)value;
		handle.Target = message;
		return e;
	}

	internal unsafe static string GetMessage(gcroot* e)
	{
		IntPtr value = new IntPtr(*(int*)e);
		GCHandle handle = (GCHandle)value;
		return (string)handle.Target;
	}

	[DebuggerStepThrough]
	internal unsafe static ValueType GetLockHandle()
	{
		// The handle comes back boxed as a GCHandle. It is null when no lock handle has been
		// stored.
		if (LockObjectHandle != null)
		{
			return GCHandle.FromIntPtr(new IntPtr(LockObjectHandle));
		}
		return null;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		return GetLockObject() != null;
	}

	[DebuggerStepThrough]
	internal unsafe static void AddLockReference()
	{
		if (!IsLockInitialized())
		{
			// The first reference creates the lock object and sets the count to 0. The increment
			// below then makes it 1. Later calls only increment.
			object o = new object();
			LockObjectHandle = null;
			SetLockObject(o);
			LockReferences = 0;
		}
		LockReferences++;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool LockEnter()
	{
		bool result = false;
		// With no lock object, neither LockEnter nor LockExit touches a monitor, and both return
		// false. Callers must check the result before assuming they hold the lock.
		if (IsLockInitialized())
		{
			Monitor.Enter(GetLockObject());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool LockExit()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			Monitor.Exit(GetLockObject());
			result = true;
		}
		return result;
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AllocateGlobalLock()
	{
		AddLockReference();
		return IsLockInitialized();
	}

	[DebuggerStepThrough]
	internal static void ReleaseGlobalLock()
	{
		LockReferences--;
		// The lock object is freed only when the count reaches zero, so every AllocateGlobalLock
		// needs a matching release.
		if (LockReferences == 0)
		{
			FreeLockObject();
		}
	}

	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		if (AllocateGlobalLock())
		{
			// 128 bytes hold 32 four-byte entries, which matches __exit_list_size. The begin
			// pointer is stored encoded, and end equals begin, so the list starts empty. The
			// method returns 1 only when the lock was allocated.
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32u;
			result = 1;
		}
		return result;
	}

	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		// Same layout as _initatexit_m. This method returns 1 even when no lock was allocated, in
		// which case the list fields are left unchanged.
		if (AllocateGlobalLock())
		{
			IntPtr intPtr = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle ThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethod(delegate*<void*> methodToken)
	{
		ModuleHandle module = ThisModuleHandle();
		// The pointer value is treated as a metadata token of this module. The method resolves
		// that token and returns the runtime's function pointer for the method.
		RuntimeMethodHandle method = module.ResolveMethodHandle((int)methodToken);
		IntPtr pointer = method.GetFunctionPointer();
		return (delegate*<void*>)pointer.ToPointer();
	}

	internal unsafe static void RegisterExitHandler()
	{
		_atexit_m(&TermAtlModule);
	}

	internal unsafe static CRuntimeClass* AssistancePropPageGetBaseClass()
	{
		return GetPropertyPageClass();
	}

	internal unsafe static void AssistancePropPageDoDataExchange(CAssistancePropPage* e, CDataExchange* pDX)
	{
		// Binds each dialog control ID to the control object at the given byte offset. The members
		// lie 84 bytes apart, from 136 to 976.
		DDX_Control(pDX, 1032, (CWnd*)((byte*)e + 136));
		DDX_Control(pDX, 1035, (CWnd*)((byte*)e + 976));
		DDX_Control(pDX, 1036, (CWnd*)((byte*)e + 724));
		DDX_Control(pDX, 1051, (CWnd*)((byte*)e + 808));
		DDX_Control(pDX, 1052, (CWnd*)((byte*)e + 220));
		DDX_Control(pDX, 1053, (CWnd*)((byte*)e + 304));
		DDX_Control(pDX, 1055, (CWnd*)((byte*)e + 388));
		DDX_Control(pDX, 1023, (CWnd*)((byte*)e + 472));
		DDX_Control(pDX, 1037, (CWnd*)((byte*)e + 556));
		DDX_Control(pDX, 1063, (CWnd*)((byte*)e + 640));
		DDX_Control(pDX, 1067, (CWnd*)((byte*)e + 892));
	}

	internal unsafe static AFX_MSGMAP* AssistancePropPageGetMessageMap(CAssistancePropPage* e)
	{
		return AssistancePropPageGetThisMessageMap();
	}

	internal unsafe static void AssistancePropPageOnDestroy(CAssistancePropPage* e)
	{
		WndDefault((CWnd*)e);
	}

	internal unsafe static int DialogCreate(CDialog* e, uint nIDTemplate, CWnd* pParentWnd)
	{
		// The template ID is narrowed to 16 bits. For example, 70000 becomes 4464.
		return DialogCreateFromTemplate(e, (ushort)nIDTemplate, pParentWnd);
	}

	internal unsafe static int ProgressCtrlSetPos(CProgressCtrl* e, int nPos)
	{
		// The int at offset 32 is the window handle that is passed to SendMessageW. The position
		// goes in wParam, and a negative position is reinterpreted as uint.
		return SendMessageW(*(int*)((byte*)e + 32), 1026u, (uint)nPos, 0);
	}

	internal unsafe static int CriticalSectionLock(CCriticalSection* e)
	{
		try
		{
			// Only the one exception code in the filter is caught, and it becomes a memory
			// exception via AfxThrowMemoryException. Any other exception propagates.
			EnterCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)e + 8));
			return 1;
		}
		catch when (-1073741801 == Marshal.GetExceptionCode())
		{
		}
		AfxThrowMemoryException();
		return 1;
	}

	internal unsafe static void WndOnTimer(CWnd* e, uint nIDEvent)
	{
		WndDefault(e);
	}

	internal unsafe static void DeleteMemory(void* p)
	{
		@delete(p);
	}

	internal unsafe static void ObjectSerialize(CObject* e, CArchive* ar)
	{
	}

	internal unsafe static void ObjectAssertValid(CObject* e)
	{
	}

	internal unsafe static void ObjectDump(CObject* e, CDumpContext* dc)
	{
	}

	internal unsafe static void WndDoDataExchange(CWnd* e, CDataExchange* pDX)
	{
	}

	internal unsafe static void WndDisable(CWnd* e)
	{
		// The window handle at offset 32 is passed to EnableWindow with 0 to disable and 1 to
		// enable.
		EnableWindow(*(int*)((byte*)e + 32), 0);
	}

	internal unsafe static void WndEnable(CWnd* e)
	{
		EnableWindow(*(int*)((byte*)e + 32), 1);
	}

	internal unsafe static void FreeConvertedString(ATL.CW2AEX* e)
	{
		sbyte* buffer = (sbyte*)(*(int*)e);
		// The converter keeps a 128-byte inline buffer at offset 4. Only a pointer that differs
		// from it came from calloc or _recalloc and can be freed.
		if (buffer != (byte*)e + 4)
		{
			free(buffer);
		}
	}

	internal unsafe static int StringCompareNoCase(ATL.CStringT* e, sbyte* psz)
	{
		if (psz == null)
		{
			ThrowHResult(-2147467259);
		}
		return _mbsicmp(*(int*)e, (byte*)psz);
	}

	internal unsafe static void ConvertToMultiByte(ATL.CW2AEX* e, char* psz, uint nConvertCodePage)
	{
		if (psz != null)
		{
			// Allows four bytes per wide character, including the terminator. For example, "abc"
			// gives length 4 and 16 bytes, which fits the inline buffer. Forty characters give 164
			// bytes, which exceeds 128 and goes to the heap.
			int length = lstrlenW(psz) + 1;
			int bufferLength = length << 2;
			AllocateConversionBuffer((sbyte**)e, bufferLength, (sbyte*)((byte*)e + 4), 128);
			if (0 == WideCharToMultiByte(nConvertCodePage, 0u, psz, length, *(int*)e, bufferLength, 0, 0))
			{
				bool converted = false;
				uint lastError = GetLastError();
				if (lastError == 122)
				{
					// On error 122 the converter asks for the exact size by passing a null output
					// buffer, then retries once. Any other error, or a failed retry, throws
					// through ThrowLastWin32Error.
					bufferLength = WideCharToMultiByte(nConvertCodePage, 0u, psz, length, 0, 0, 0, 0);
					AllocateConversionBuffer((sbyte**)e, bufferLength, (sbyte*)((byte*)e + 4), 128);
					converted = 0 != WideCharToMultiByte(nConvertCodePage, 0u, psz, length, *(int*)e, bufferLength, 0, 0);
				}
				if (!converted)
				{
					ThrowLastWin32Error();
				}
			}
		}
		else
		{
			*(int*)e = 0;
		}
	}

	internal unsafe static void StringPrepareWrite(ATL.CSimpleStringT* e, int nLength)
	{
		// The string header sits 16 bytes before the character pointer. Offset 4 holds the length,
		// 8 the allocated length and 12 the count checked for sharing.
		ATL.CStringData* data = (ATL.CStringData*)(*(int*)e - 16);
		int length = *(int*)((byte*)data + 4);
		// Raising nLength to the current length means the buffer never shrinks below the existing
		// text.
		if (length > nLength)
		{
			nLength = length;
		}
		// A count above 1 means the buffer is shared. Forking gives this string its own copy
		// before writing, so the other holders are not affected.
		if (*(int*)((byte*)data + 12) > 1)
		{
			StringFork(e, nLength);
			return;
		}
		int allocLength = *(int*)((byte*)data + 8);
		if (allocLength < nLength)
		{
			// Below 1025 the capacity doubles; above that it grows by 1024. It never grows to less
			// than the request. For example, 100 needing 150 becomes 200, 100 needing 500 becomes
			// 500, and 2000 needing 2500 becomes 3024.
			int newLength = allocLength;
			if (newLength > 1024)
			{
				newLength += 1024;
			}
			else
			{
				newLength <<= 1;
			}
			if (newLength < nLength)
			{
				newLength = nLength;
			}
			StringReallocate(e, newLength);
		}
	}

	internal static void ThrowOutOfMemory()
	{
		ThrowHResult(-2147024882);
	}

	internal unsafe static void AllocateConversionBuffer(sbyte** ppBuff, int nLength, sbyte* pszFixedBuffer, int nFixedBufferLength)
	{
		if (ppBuff == null)
		{
			ThrowHResult(-2147024809);
		}
		if (nLength < 0)
		{
			ThrowHResult(-2147024809);
		}
		if (pszFixedBuffer == null)
		{
			ThrowHResult(-2147024809);
		}
		uint current = (uint)(*(int*)ppBuff);
		// Four cases follow. From the fixed buffer, a larger size gets calloc and a smaller or
		// equal one keeps the buffer. From the heap, a larger size gets _recalloc and a smaller
		// one frees and returns to the fixed buffer. A size exactly equal to nFixedBufferLength
		// uses the fixed buffer.
		if ((int)current == (int)pszFixedBuffer)
		{
			if (nLength > nFixedBufferLength)
			{
				*(int*)ppBuff = (int)calloc((uint)nLength, 1u);
			}
			else
			{
				*(int*)ppBuff = (int)pszFixedBuffer;
			}
		}
		else if (nLength > nFixedBufferLength)
		{
			sbyte* buffer = (sbyte*)_recalloc(current, (uint)nLength, 1u);
			if (buffer == null)
			{
				ThrowHResult(-2147024882);
			}
			*(int*)ppBuff = (int)buffer;
		}
		else
		{
			free(current);
			*(int*)ppBuff = (int)pszFixedBuffer;
		}
		// This also catches a failed calloc in the first branch, which is not checked where it
		// happens.
		if (*(int*)ppBuff == 0)
		{
			ThrowHResult(-2147024882);
		}
	}

	internal static void ThrowLastWin32Error()
	{
		uint lastError = GetLastError();
		uint err;
		// Values that are zero or negative as int pass through unchanged. Positive codes keep
		// their low 16 bits inside 0x80070000. For example, 5 becomes 0x80070005.
		if ((int)lastError <= 0)
		{
			err = lastError;
		}
		else
		{
			err = ((lastError & 0xFFFF) | 0x80070000u);
		}
		ThrowHResult((int)err);
	}

	internal unsafe static int CriticalSectionLock(CCriticalSection* e, uint dwTimeout)
	{
		// The timeout is ignored, and the lock waits as long as the untimed overload does.
		return CriticalSectionLock(e);
	}

	internal unsafe static int SyncObjectUnlock(CSyncObject* e, int h, int* p)
	{
		return 1;
	}

	internal unsafe static int CriticalSectionUnlock(CCriticalSection* e)
	{
		// Only the critical section at offset 8 is released. The method always reports 1.
		LeaveCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)e + 8));
		return 1;
	}

	internal unsafe static int CriticalSectionInit(CCriticalSection* e)
	{
		try
		{
			InitializeCriticalSection((_RTL_CRITICAL_SECTION*)((byte*)e + 8));
			return 1;
		}
		catch when (-1073741801 == Marshal.GetExceptionCode())
		{
		}
		// Returns 0 instead of throwing when initialization raises the filtered exception code.
		return 0;
	}

	internal static void ThrowHResult(int hr)
	{
		// Only this value is routed to AfxThrowMemoryException. Every other value, including 0,
		// goes to AfxThrowOleException.
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal unsafe static CRuntimeClass* ConfigGetBaseClass()
	{
		return GetPropertyPageClass();
	}

	internal unsafe static void ConfigDoDataExchange(CConfig* e, CDataExchange* pDX)
	{
		// Same binding pattern as the other pages. Here the 16 members lie 84 bytes apart, from
		// 136 to 1396.
		DDX_Control(pDX, 1039, (CWnd*)((byte*)e + 136));
		DDX_Control(pDX, 1034, (CWnd*)((byte*)e + 220));
		DDX_Control(pDX, 1041, (CWnd*)((byte*)e + 304));
		DDX_Control(pDX, 1042, (CWnd*)((byte*)e + 388));
		DDX_Control(pDX, 1033, (CWnd*)((byte*)e + 472));
		DDX_Control(pDX, 1056, (CWnd*)((byte*)e + 556));
		DDX_Control(pDX, 1023, (CWnd*)((byte*)e + 640));
		DDX_Control(pDX, 1058, (CWnd*)((byte*)e + 724));
		DDX_Control(pDX, 1068, (CWnd*)((byte*)e + 808));
		DDX_Control(pDX, 1069, (CWnd*)((byte*)e + 892));
		DDX_Control(pDX, 1070, (CWnd*)((byte*)e + 976));
		DDX_Control(pDX, 1072, (CWnd*)((byte*)e + 1060));
		DDX_Control(pDX, 1073, (CWnd*)((byte*)e + 1144));
		DDX_Control(pDX, 1074, (CWnd*)((byte*)e + 1228));
		DDX_Control(pDX, 1036, (CWnd*)((byte*)e + 1312));
		DDX_Control(pDX, 1080, (CWnd*)((byte*)e + 1396));
	}

	internal unsafe static AFX_MSGMAP* ConfigGetMessageMap(CConfig* e)
	{
		return ConfigGetThisMessageMap();
	}

	internal unsafe static void ConfigOnDestroy(CConfig* e)
	{
		WndDefault((CWnd*)e);
	}

	internal unsafe static int GpsInfoCountUsedSatellites(CGpsInfo* e)
	{
		int count = 0;
		// Sixteen int flags run from offset 488 through 548. Each pass of the loop reads four of
		// them, so four passes cover all sixteen.
		CGpsInfo* used = (CGpsInfo*)((byte*)e + 492);
		uint remaining = 4u;
		do
		{
			// Any nonzero value counts, not only 1.
			if (*(int*)((byte*)used - 4) != 0)
			{
				count++;
			}
			if (*(int*)used != 0)
			{
				count++;
			}
			if (*(int*)((byte*)used + 4) != 0)
			{
				count++;
			}
			if (*(int*)((byte*)used + 8) != 0)
			{
				count++;
			}
			used = (CGpsInfo*)((byte*)used + 16);
			remaining--;
		}
		while (remaining > 0);
		return count;
	}

	internal unsafe static int GpsInfoGetSignalLevel(CGpsInfo* e)
	{
		// Strength values are 16 doubles from offset 360. Each slot is counted only when the flag
		// at the same index is nonzero. A strength of 46 raises all four counters, and exactly 30
		// raises none, since the tests are strict.
		CGpsInfo* strength = (CGpsInfo*)((byte*)e + 368);
		CGpsInfo* used = (CGpsInfo*)((byte*)e + 492);
		int above30 = 0;
		int above35 = 0;
		int above40 = 0;
		int above45 = 0;
		uint remaining = 4u;
		do
		{
			if (*(int*)((byte*)used - 4) != 0)
			{
				if (*(double*)((byte*)strength - 8) > 30.0)
				{
					above30++;
				}
				if (*(double*)((byte*)strength - 8) > 35.0)
				{
					above35++;
				}
				if (*(double*)((byte*)strength - 8) > 40.0)
				{
					above40++;
				}
				if (*(double*)((byte*)strength - 8) > 45.0)
				{
					above45++;
				}
			}
			if (*(int*)used != 0)
			{
				if (*(double*)strength > 30.0)
				{
					above30++;
				}
				if (*(double*)strength > 35.0)
				{
					above35++;
				}
				if (*(double*)strength > 40.0)
				{
					above40++;
				}
				if (*(double*)strength > 45.0)
				{
					above45++;
				}
			}
			if (*(int*)((byte*)used + 4) != 0)
			{
				if (*(double*)((byte*)strength + 8) > 30.0)
				{
					above30++;
				}
				if (*(double*)((byte*)strength + 8) > 35.0)
				{
					above35++;
				}
				if (*(double*)((byte*)strength + 8) > 40.0)
				{
					above40++;
				}
				if (*(double*)((byte*)strength + 8) > 45.0)
				{
					above45++;
				}
			}
			if (*(int*)((byte*)used + 8) != 0)
			{
				if (*(double*)((byte*)strength + 16) > 30.0)
				{
					above30++;
				}
				if (*(double*)((byte*)strength + 16) > 35.0)
				{
					above35++;
				}
				if (*(double*)((byte*)strength + 16) > 40.0)
				{
					above40++;
				}
				if (*(double*)((byte*)strength + 16) > 45.0)
				{
					above45++;
				}
			}
			used = (CGpsInfo*)((byte*)used + 16);
			strength = (CGpsInfo*)((byte*)strength + 32);
			remaining--;
		}
		while (remaining > 0);
		// The levels are checked from the top down and the first match wins. Example: six
		// satellites above 45 give 4; five above 45 give 2, since five is not more than five for
		// levels 4 and 3, and all five are above 35.
		int result = 0;
		if (above45 > 5)
		{
			result = 4;
		}
		else if (above40 > 5)
		{
			result = 3;
		}
		else if (above35 >= 3)
		{
			result = 2;
		}
		else if (above30 >= 1)
		{
			result = 1;
		}
		return result;
	}

	internal unsafe static GpsStatus GpsInfoGetStatus(CGpsInfo* e)
	{
		CGpsInfo* strength = (CGpsInfo*)((byte*)e + 368);
		// The flags at tracked minus 64 through minus 52 are the same ones that are counted as
		// used satellites. The ints from offset 552 upward decide, together with a positive
		// strength, whether any signal exists.
		CGpsInfo* tracked = (CGpsInfo*)((byte*)e + 552);
		GpsStatus gpsStatus = GpsStatus.NoSignal;
		bool inUse = false;
		bool hasSignal = false;
		uint remaining = 4u;
		do
		{
			if (*(int*)((byte*)tracked - 64) != 0)
			{
				inUse = true;
			}
			if (*(int*)tracked != 0 && *(double*)((byte*)strength - 8) > 0.0)
			{
				hasSignal = true;
			}
			if (*(int*)((byte*)tracked - 60) != 0)
			{
				inUse = true;
			}
			if (*(int*)((byte*)tracked + 4) != 0 && *(double*)strength > 0.0)
			{
				hasSignal = true;
			}
			if (*(int*)((byte*)tracked - 56) != 0)
			{
				inUse = true;
			}
			if (*(int*)((byte*)tracked + 8) != 0 && *(double*)((byte*)strength + 8) > 0.0)
			{
				hasSignal = true;
			}
			if (*(int*)((byte*)tracked - 52) != 0)
			{
				inUse = true;
			}
			if (*(int*)((byte*)tracked + 12) != 0 && *(double*)((byte*)strength + 16) > 0.0)
			{
				hasSignal = true;
			}
			tracked = (CGpsInfo*)((byte*)tracked + 16);
			strength = (CGpsInfo*)((byte*)strength + 32);
			remaining--;
		}
		while (remaining > 0);
		// Flags in use without any signal still give NoSignal. With a signal, any flag in use
		// gives Fix, and otherwise SignalNoFix.
		if (hasSignal)
		{
			gpsStatus = inUse ? GpsStatus.Fix : GpsStatus.SignalNoFix;
		}
		return gpsStatus;
	}

	internal unsafe static AFX_MSGMAP* HiddenWndGetMessageMap(CHiddenWnd* e)
	{
		return HiddenWndGetThisMessageMap();
	}

	internal unsafe static void HiddenWndOpenMainWindow(CHiddenWnd* e)
	{
		// An absent main window or a destroyed one both count as "no window", because IsWindow(0)
		// fails; either way HiddenWndCreateMainWindow runs instead of HiddenWndShowMainWindow.
		CWnd* mainWindow = (CWnd*)(*(int*)((byte*)e + 112));
		int hWnd;
		if (mainWindow != null)
		{
			hWnd = *(int*)((byte*)mainWindow + 32);
		}
		else
		{
			hWnd = 0;
		}
		if (IsWindow(hWnd) == 0)
		{
			HiddenWndCreateMainWindow(e);
		}
		else
		{
			HiddenWndShowMainWindow(e);
		}
	}

	internal unsafe static void HiddenWndOnDestroy(CHiddenWnd* e)
	{
		// The two timer IDs stored at offsets 108 and 132 are killed on the window handle before
		// default destroy processing runs.
		KillTimer(*(int*)((byte*)e + 32), (uint)(*(int*)((byte*)e + 108)));
		KillTimer(*(int*)((byte*)e + 32), (uint)(*(int*)((byte*)e + 132)));
		WndDefault((CWnd*)e);
	}

	internal unsafe static CRuntimeClass* LocationPropPageGetBaseClass()
	{
		return GetPropertyPageClass();
	}

	internal unsafe static void LocationPropPageDoDataExchange(CLocationPropPage* e, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1029, (CWnd*)((byte*)e + 1008));
		DDX_Control(pDX, 1030, (CWnd*)((byte*)e + 1092));
		DDX_Control(pDX, 1028, (CWnd*)((byte*)e + 1176));
		DDX_Control(pDX, 1031, (CWnd*)((byte*)e + 1260));
		DDX_Control(pDX, 1024, (CWnd*)((byte*)e + 1344));
		DDX_Control(pDX, 1025, (CWnd*)((byte*)e + 1428));
		DDX_Control(pDX, 1026, (CWnd*)((byte*)e + 1512));
		DDX_Control(pDX, 1027, (CWnd*)((byte*)e + 1596));
		DDX_Control(pDX, 1022, (CWnd*)((byte*)e + 168));
		DDX_Control(pDX, 1023, (CWnd*)((byte*)e + 252));
		DDX_Control(pDX, 1054, (CWnd*)((byte*)e + 336));
		DDX_Control(pDX, 1059, (CWnd*)((byte*)e + 420));
		DDX_Control(pDX, 1060, (CWnd*)((byte*)e + 504));
		DDX_Control(pDX, 1061, (CWnd*)((byte*)e + 588));
		DDX_Control(pDX, 1062, (CWnd*)((byte*)e + 672));
		DDX_Control(pDX, 1064, (CWnd*)((byte*)e + 756));
		DDX_Control(pDX, 1065, (CWnd*)((byte*)e + 840));
		DDX_Control(pDX, 1066, (CWnd*)((byte*)e + 924));
	}

	internal unsafe static HICON__* StaticSetIcon(CStatic* e, HICON__* hIcon)
	{
		// Sends the icon handle as wParam to the control's window handle at offset 32 and returns
		// the result as an icon handle.
		return (HICON__*)SendMessageW(*(int*)((byte*)e + 32), 368u, hIcon, 0);
	}

	internal unsafe static CRuntimeClass* MainWindGetBaseClass()
	{
		return GetPropertySheetClass();
	}

	internal unsafe static int MainWindOnInitDialog(CMainWind* e)
	{
		return PropertySheetOnInitDialog((CPropertySheet*)e);
	}

	internal unsafe static CRuntimeClass* SatellitesGetBaseClass()
	{
		return GetPropertyPageClass();
	}

	internal unsafe static void SatellitesDoDataExchange(CSatellites* e, CDataExchange* pDX)
	{
		DDX_Control(pDX, 1045, (CWnd*)((byte*)e + 136));
		DDX_Control(pDX, 1046, (CWnd*)((byte*)e + 388));
		DDX_Control(pDX, 1051, (CWnd*)((byte*)e + 472));
		DDX_Control(pDX, 1047, (CWnd*)((byte*)e + 556));
		DDX_Control(pDX, 1048, (CWnd*)((byte*)e + 640));
		DDX_Control(pDX, 1049, (CWnd*)((byte*)e + 724));
		DDX_Control(pDX, 1050, (CWnd*)((byte*)e + 808));
		DDX_Control(pDX, 1023, (CWnd*)((byte*)e + 220));
		DDX_Control(pDX, 1057, (CWnd*)((byte*)e + 304));
		DDX_Control(pDX, 1052, (CWnd*)((byte*)e + 892));
	}

	internal unsafe static AFX_MSGMAP* SatellitesGetMessageMap(CSatellites* e)
	{
		return SatellitesGetThisMessageMap();
	}

	internal unsafe static int SatellitesOnSetActive(CSatellites* e)
	{
		// Invalidating with erase set makes the page repaint each time it becomes active, before
		// the base activation runs.
		SatellitesInvalidate(e, true);
		return PropertyPageOnSetActive((CPropertyPage*)e);
	}

	internal unsafe static int DcEllipse(CDC* e, int x1, int y1, int x2, int y2)
	{
		// The DC handle used for drawing is the int at offset 4.
		return Ellipse(*(int*)((byte*)e + 4), x1, y1, x2, y2);
	}

	internal unsafe static int IsUnknownGuid(_GUID* rguid1)
	{
		int result;
		// Compares the GUID as four 32-bit words against fixed constants. It returns 1 only when
		// all four match.
		if (*(int*)rguid1 == 0 && *(int*)((byte*)rguid1 + 4) == 0 && *(int*)((byte*)rguid1 + 8) == 192 && *(int*)((byte*)rguid1 + 12) == 1174405120)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static void AutoDeleteCriticalSectionTerm(ATL.CComAutoDeleteCriticalSection* e)
	{
		ATL.CComAutoDeleteCriticalSection* initialized = (ATL.CComAutoDeleteCriticalSection*)((byte*)e + 24);
		// The flag at offset 24 is cleared before the section is deleted. A second call then finds
		// it false and deletes nothing.
		if (*(bool*)initialized)
		{
			*(sbyte*)initialized = 0;
			DeleteCriticalSection((_RTL_CRITICAL_SECTION*)e);
		}
	}

	internal unsafe static void CriticalSectionHolderTerm(ATL.CriticalSectionHolder* e)
	{
		ATL.CComAutoDeleteCriticalSection* section = (ATL.CComAutoDeleteCriticalSection*)((byte*)e + 4);
		ATL.CComAutoDeleteCriticalSection* initialized = (ATL.CComAutoDeleteCriticalSection*)((byte*)section + 24);
		if (*(bool*)initialized)
		{
			*(sbyte*)initialized = 0;
			DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
		}
	}

	internal unsafe static uint InternalAddRef(ATL.ez* e)
	{
		// Atomically increments the count at offset 4 and returns the new value.
		return (uint)InterlockedIncrement((int*)((byte*)e + 4));
	}

	internal unsafe static uint InternalAddRef(ATL.fa* e)
	{
		return (uint)InterlockedIncrement((int*)((byte*)e + 4));
	}

	internal unsafe static int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
	{
		int result = 1;
		// Compares byte by byte and stops at the first difference. InlineIsEqualGUID gets the same
		// answer by comparing four 32-bit words.
		for (uint index = 0u; index < 16u; index++)
		{
			if (((byte*)rguid1)[index] != ((byte*)rguid2)[index])
			{
				result = 0;
				break;
			}
		}
		return result;
	}

	internal unsafe static int InlineIsEqualGUID(_GUID* rguid1, _GUID* rguid2)
	{
		int result;
		if (*(int*)rguid1 == *(int*)rguid2 && *(int*)((byte*)rguid1 + 4) == *(int*)((byte*)rguid2 + 4) && *(int*)((byte*)rguid1 + 8) == *(int*)((byte*)rguid2 + 8) && *(int*)((byte*)rguid1 + 12) == *(int*)((byte*)rguid2 + 12))
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return result;
	}

	internal unsafe static int ComCriticalSectionInit(ATL.CComCriticalSection* e)
	{
		// Starts at a failure value and becomes 0 only if initialization returns. The filtered
		// exception maps to the value that ThrowHResult treats as out of memory, and other
		// exceptions propagate.
		int result = -2147467259;
		try
		{
			InitializeCriticalSection((_RTL_CRITICAL_SECTION*)e);
			result = 0;
		}
		catch when (-1073741801 == Marshal.GetExceptionCode())
		{
			result = -2147024882;
		}
		return result;
	}

	internal unsafe static int ModuleLock(ATL.CAtlModule* e)
	{
		// The lock count is the int at offset 8. ModuleLock and ModuleUnlock change it atomically
		// and return the new value, while ModuleGetLockCount reads it without synchronization.
		return InterlockedIncrement((int*)((byte*)e + 8));
	}

	internal unsafe static int ModuleUnlock(ATL.CAtlModule* e)
	{
		return InterlockedDecrement((int*)((byte*)e + 8));
	}

	internal unsafe static int ModuleGetLockCount(ATL.CAtlModule* e)
	{
		return *(int*)((byte*)e + 8);
	}

	internal unsafe static int ComModuleUpdateRegistryFromResourceD(ATL.CComModule* e, char* lpszRes, int bRegister, ATL._ATL_REGMAP_ENTRY* pMapEntries)
	{
		// Both D overloads ignore their arguments and return the same negative HRESULT. Callers
		// see a failure without any registry work being done.
		return -2147467259;
	}

	internal unsafe static int ComModuleUpdateRegistryFromResourceD(ATL.CComModule* e, uint nResID, int bRegister, ATL._ATL_REGMAP_ENTRY* pMapEntries)
	{
		return -2147467259;
	}

	internal unsafe static int ComModuleUpdateRegistryFromResourceS(ATL.CComModule* e, char* lpszRes, int bRegister, ATL._ATL_REGMAP_ENTRY* pMapEntries)
	{
		// The S overloads forward to the CAtlModule implementation with unchanged arguments.
		return ModuleUpdateRegistryFromResourceS((ATL.CAtlModule*)e, lpszRes, bRegister, pMapEntries);
	}

	internal unsafe static int ComModuleUpdateRegistryFromResourceS(ATL.CComModule* e, uint nResID, int bRegister, ATL._ATL_REGMAP_ENTRY* pMapEntries)
	{
		return ModuleUpdateRegistryFromResourceS((ATL.CAtlModule*)e, nResID, bRegister, pMapEntries);
	}

	internal unsafe static void ModuleTerm(ATL.CAtlModuleT* e)
	{
		// Forwards to AtlModuleTerm, reinterpreting the pointer as CAtlModule.
		AtlModuleTerm((ATL.CAtlModule*)e);
	}
}
