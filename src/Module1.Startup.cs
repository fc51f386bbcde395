using System;
using System.Runtime.InteropServices;

namespace b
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
internal struct f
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
	internal static bool gp;
	internal static bool gr;
	internal static bool gv;
	// Running in the default domain.
	internal static bool gc;
	// Module initialized; unload work done (0 or 1); references taken by successful starts.
	internal static int gh;
	internal static int fx;
	internal static int gs;
	internal static b.Progress.State gk;
	internal static b.Progress.State gf;
	internal static b.Progress.State gn;
	internal static b.Progress.State ga;
	// Global lock: handle of the lock object and its reference count.
	internal unsafe static void* hc;
	internal static int hd;
	// Per-process exit list: begin, end, and capacity in 4-byte units of the bytes allocated.
	// Exit lists are typed void* here: Mono can't load pointers to function pointers.
	internal unsafe static void* ha;
	internal unsafe static void* hb;
	internal static uint gz;
	internal static uint __native_dllmain_reason = uint.MaxValue;
	internal static uint __native_vcclrit_reason = uint.MaxValue;
	internal static __enative_startup_state __native_startup_state;
	internal unsafe static void* __onexitbegin_app_domain;
	internal unsafe static void* __onexitend_app_domain;
	internal static uint __exit_list_size_app_domain;
	// The program's ATL module, ended by the exit handler.
	internal unsafe static ATL.ak* _AtlModule = (ATL.ak*)calloc(1u, (uint)sizeof(ATL.ak));

	/// <summary>
	/// The module starts itself on first use, as a mixed-mode module's initializer does.
	/// </summary>
	unsafe static Module1()
	{
		*(int*)((byte*)_AtlModule + 4) = sizeof(ATL.ak);
		b.LanguageSupport languageSupport;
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
	internal static bool afy()
	{
		return gn == b.Progress.State.NotStarted;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool afz()
	{
		return gf == b.Progress.State.NotStarted;
	}

	internal unsafe static void agb()
	{
		DoNothing(null);
	}

	internal unsafe static void agp(b.LanguageSupport* e)
	{
		gk = b.Progress.State.Started;
		gc = AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (gc)
		{
			InitializeDefaultAppDomain(e);
		}
		gk = b.Progress.State.Finished;
		if (afz() && !gr)
		{
			SetMessage((f*)e, "The C++ module failed to load during native initialization.\n");
			gf = b.Progress.State.Started;
			// Native start-up already under way elsewhere cannot be joined from here.
			if (__native_startup_state == __enative_startup_state.__initializing)
			{
				throw new InvalidOperationException("Native start-up is already in progress.");
			}
			if (__native_startup_state == __enative_startup_state.__uninitialized)
			{
				__native_startup_state = __enative_startup_state.__initialized;
				gv = true;
			}
			gr = true;
			gf = b.Progress.State.Finished;
		}
		if (afy() && !gp)
		{
			SetMessage((f*)e, "The C++ module failed to load during process initialization.\n");
			gn = b.Progress.State.Started;
			if (_initatexit_m() == 0)
			{
				throw new OutOfMemoryException();
			}
			RegisterExitHandler();
			gp = true;
			gn = b.Progress.State.Finished;
		}
		SetMessage((f*)e, "The C++ module failed to load during appdomain initialization.\n");
		ga = b.Progress.State.Started;
		_initatexit_app_domain();
		ga = b.Progress.State.Finished;
		RegisterUnloadHandler(e);
		gh = 1;
	}

	internal static void auz(EventHandler handler)
	{
		AppDomain.CurrentDomain.DomainUnload += handler;
		AppDomain.CurrentDomain.ProcessExit += handler;
	}

	internal static void auw(string message, Exception innerException)
	{
		throw new b.ModuleLoadException(message, innerException);
	}

	internal static void auy(Exception innerException, Exception cleanupException)
	{
		throw new b.ModuleLoadException("The C++ module failed to load and then failed to clean up.\n", innerException, cleanupException);
	}

	internal unsafe static void ags()
	{
		UninitializeDefaultDomain(null);
	}

	/// <summary>
	/// Adds a function to the per-process exit list, doubling the list when it is full. Slots are
	/// pointer-sized, so the capacity is the bytes allocated (gz 4-byte units) over the slot size.
	/// </summary>
	internal unsafe static int _atexit_m(delegate*<void> function)
	{
		if (ha == null)
		{
			return -1;
		}
		long used = (byte*)hb - (byte*)ha;
		if (used + sizeof(void*) > gz * 4L)
		{
			ha = Marshal.ReAllocHGlobal((IntPtr)ha, (IntPtr)(gz * 8L)).ToPointer();
			hb = (byte*)ha + used;
			gz *= 2;
		}
		*(void**)hb = function;
		hb = (void**)hb + 1;
		return 0;
	}

	internal unsafe static void _exit_callback()
	{
		RunExitList(ref ha, ref hb);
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

	internal unsafe static void ahd(object o)
	{
		hc = GCHandle.ToIntPtr(GCHandle.Alloc(o)).ToPointer();
	}

	internal static object ahe()
	{
		ValueType handle = GetLockHandle();
		return handle == null ? null : ((GCHandle)handle).Target;
	}

	internal unsafe static void ahf()
	{
		ValueType handle = GetLockHandle();
		if (handle != null)
		{
			((GCHandle)handle).Free();
			hc = null;
		}
	}

	internal unsafe static void ahr()
	{
		ModuleTerm(_AtlModule);
	}
}
