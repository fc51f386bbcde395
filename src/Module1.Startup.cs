using System;
using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
	/// <summary>
	/// Native object used while the module starts: its first 4 bytes hold the handle of the
	/// message that names the step under way.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct LanguageSupport
	{
	}

	internal static class Progress
	{
		internal enum State
		{
			NotStarted,
			Started,
			Finished
		}
	}

	internal class ThisModule
	{
	}

	/// <summary>
	/// Thrown when the module fails to start; a failure of the cleanup after it is kept beside
	/// the original failure.
	/// </summary>
	internal class ModuleLoadException : Exception
	{
		internal ModuleLoadException(string message, Exception innerException, Exception cleanupException = null)
			: base(message, innerException)
		{
			CleanupException = cleanupException;
		}

		internal Exception CleanupException { get; }
	}
}

/// <summary>
/// The 4-byte slot of a native object that holds a GCHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct gcroot
{
}

internal enum __enative_startup_state
{
	__uninitialized,
	__initializing,
	__initialized
}

internal partial class Module1
{
	// Per-process and native initialization done; native start-up run by this module.
	internal static bool PerProcessDone;
	internal static bool NativeDone;
	internal static bool NativeStartedHere;
	// Running in the default domain.
	internal static bool IsDefaultDomain;
	// Module initialized; unload work done (0 or 1); references taken by successful starts.
	internal static int Initialized;
	internal static int Uninitialized;
	internal static int StartReferences;
	internal static CrtImplementationDetails.Progress.State InitializedVtables;
	internal static CrtImplementationDetails.Progress.State InitializedNative;
	internal static CrtImplementationDetails.Progress.State InitializedPerProcess;
	internal static CrtImplementationDetails.Progress.State InitializedPerAppDomain;
	// Global lock: handle of the lock object and its reference count.
	internal unsafe static void* LockObjectHandle;
	internal static int LockReferences;
	// Per-process exit list: begin, end, and capacity in 4-byte units of the bytes allocated.
	// Exit lists are typed void* here: Mono can't load pointers to function pointers.
	internal unsafe static void* __onexitbegin_m;
	internal unsafe static void* __onexitend_m;
	internal static uint __exit_list_size;
	internal static uint __native_dllmain_reason = uint.MaxValue;
	internal static uint __native_vcclrit_reason = uint.MaxValue;
	internal static __enative_startup_state __native_startup_state;
	internal unsafe static void* __onexitbegin_app_domain;
	internal unsafe static void* __onexitend_app_domain;
	internal static uint __exit_list_size_app_domain;
	// The program's ATL module, ended by the exit handler.
	internal unsafe static ATL.CAtlModuleT* _AtlModule = (ATL.CAtlModuleT*)calloc(1u, (uint)sizeof(ATL.CAtlModuleT));

	/// <summary>
	/// The module starts itself on first use, as a mixed-mode module's initializer does.
	/// </summary>
	unsafe static Module1()
	{
		*(int*)((byte*)_AtlModule + 4) = sizeof(ATL.CAtlModuleT);
		CrtImplementationDetails.LanguageSupport languageSupport;
		ConstructLanguageSupport(&languageSupport);
		try
		{
			InitializeLanguageSupport(&languageSupport);
		}
		finally
		{
			DestroyLanguageSupport(&languageSupport);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool PerProcessNotStarted()
	{
		return InitializedPerProcess == CrtImplementationDetails.Progress.State.NotStarted;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NativeNotStarted()
	{
		return InitializedNative == CrtImplementationDetails.Progress.State.NotStarted;
	}

	internal unsafe static void DoNothingInDefaultDomain()
	{
		DoNothing(null);
	}

	internal unsafe static void RunStartupSteps(CrtImplementationDetails.LanguageSupport* e)
	{
		InitializedVtables = CrtImplementationDetails.Progress.State.Started;
		IsDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (IsDefaultDomain)
		{
			InitializeDefaultAppDomain(e);
		}
		InitializedVtables = CrtImplementationDetails.Progress.State.Finished;
		if (NativeNotStarted() && !NativeDone)
		{
			SetMessage((gcroot*)e, "The C++ module failed to load during native initialization.\n");
			InitializedNative = CrtImplementationDetails.Progress.State.Started;
			// Native start-up already under way elsewhere cannot be joined from here.
			if (__native_startup_state == __enative_startup_state.__initializing)
			{
				throw new InvalidOperationException("Native start-up is already in progress.");
			}
			if (__native_startup_state == __enative_startup_state.__uninitialized)
			{
				__native_startup_state = __enative_startup_state.__initialized;
				NativeStartedHere = true;
			}
			NativeDone = true;
			InitializedNative = CrtImplementationDetails.Progress.State.Finished;
		}
		if (PerProcessNotStarted() && !PerProcessDone)
		{
			SetMessage((gcroot*)e, "The C++ module failed to load during process initialization.\n");
			InitializedPerProcess = CrtImplementationDetails.Progress.State.Started;
			if (_initatexit_m() == 0)
			{
				throw new OutOfMemoryException();
			}
			RegisterExitHandler();
			PerProcessDone = true;
			InitializedPerProcess = CrtImplementationDetails.Progress.State.Finished;
		}
		SetMessage((gcroot*)e, "The C++ module failed to load during appdomain initialization.\n");
		InitializedPerAppDomain = CrtImplementationDetails.Progress.State.Started;
		_initatexit_app_domain();
		InitializedPerAppDomain = CrtImplementationDetails.Progress.State.Finished;
		RegisterUnloadHandler(e);
		Initialized = 1;
	}

	internal static void AddUnloadHandler(EventHandler handler)
	{
		AppDomain.CurrentDomain.DomainUnload += handler;
		AppDomain.CurrentDomain.ProcessExit += handler;
	}

	internal static void ThrowLoadFailure(string message, Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(message, innerException);
	}

	internal static void ThrowCleanupFailure(Exception innerException, Exception cleanupException)
	{
		throw new CrtImplementationDetails.ModuleLoadException("The C++ module failed to load and then failed to clean up.\n", innerException, cleanupException);
	}

	internal unsafe static void RunSharedTeardown()
	{
		UninitializeDefaultDomain(null);
	}

	/// <summary>
	/// Adds a function to the per-process exit list, doubling the list when it is full. Slots are
	/// pointer-sized, so the capacity is the bytes allocated (__exit_list_size 4-byte units) over
	/// the slot size.
	/// </summary>
	internal unsafe static int _atexit_m(delegate*<void> function)
	{
		if (__onexitbegin_m == null)
		{
			return -1;
		}
		long used = (byte*)__onexitend_m - (byte*)__onexitbegin_m;
		if (used + sizeof(void*) > __exit_list_size * 4L)
		{
			__onexitbegin_m = Marshal.ReAllocHGlobal((IntPtr)__onexitbegin_m, (IntPtr)(__exit_list_size * 8L)).ToPointer();
			__onexitend_m = (byte*)__onexitbegin_m + used;
			__exit_list_size *= 2;
		}
		*(void**)__onexitend_m = function;
		__onexitend_m = (void**)__onexitend_m + 1;
		return 0;
	}

	internal unsafe static void _exit_callback()
	{
		RunExitList(ref __onexitbegin_m, ref __onexitend_m);
	}

	internal unsafe static void _app_exit_callback()
	{
		RunExitList(ref __onexitbegin_app_domain, ref __onexitend_app_domain);
	}

	/// <summary>
	/// Runs an exit list newest first and frees it; the list is detached first, so it runs once.
	/// </summary>
	internal unsafe static void RunExitList(ref void* begin, ref void* end)
	{
		void** first = (void**)begin;
		void** last = (void**)end;
		begin = null;
		end = null;
		if (first == null)
		{
			return;
		}
		while (--last >= first)
		{
			if (*last != null)
			{
				((delegate*<void>)*last)();
			}
		}
		Marshal.FreeHGlobal((IntPtr)first);
	}

	internal unsafe static void SetLockObject(object o)
	{
		LockObjectHandle = GCHandle.ToIntPtr(GCHandle.Alloc(o)).ToPointer();
	}

	internal static object GetLockObject()
	{
		ValueType handle = GetLockHandle();
		return handle == null ? null : ((GCHandle)handle).Target;
	}

	internal unsafe static void FreeLockObject()
	{
		ValueType handle = GetLockHandle();
		if (handle != null)
		{
			((GCHandle)handle).Free();
			LockObjectHandle = null;
		}
	}

	internal unsafe static void TermAtlModule()
	{
		ModuleTerm(_AtlModule);
	}
}
