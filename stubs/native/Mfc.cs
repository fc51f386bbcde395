// Stand-in for the MFC members and types the module uses: classes sized as in 32-bit MFC, the
// window handle at offset 32 of a CWnd, and MFC's exceptions as managed exceptions.
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct CObject
{
}

[StructLayout(LayoutKind.Sequential, Size = 84)]
internal struct CWnd
{
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
internal struct CDialog
{
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
internal struct CPropertyPage
{
}

[StructLayout(LayoutKind.Sequential, Size = 136)]
internal struct CPropertySheet
{
}

[StructLayout(LayoutKind.Sequential, Size = 84)]
internal struct CProgressCtrl
{
}

[StructLayout(LayoutKind.Sequential, Size = 84)]
internal struct CStatic
{
}

/// <summary>
/// The device context handle is at offset 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CDC
{
}

/// <summary>
/// m_bSaveAndValidate at 0, the dialog (a CWnd*) at 4.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CDataExchange
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct CSyncObject
{
}

/// <summary>
/// A CSyncObject followed by the critical section at offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct CCriticalSection
{
}

internal struct CArchive
{
}

internal struct CDumpContext
{
}

internal unsafe struct CRuntimeClass
{
	public sbyte* m_lpszClassName;
	public int m_nObjectSize;
}

internal unsafe struct AFX_MSGMAP_ENTRY
{
	public uint nMessage;
	public void* pfn;
}

internal unsafe struct AFX_MSGMAP
{
	public AFX_MSGMAP_ENTRY* lpEntries;
}

internal class CMemoryException : Exception
{
}

internal class COleException : Exception
{
	internal readonly int m_sc;

	internal COleException(int sc) : base("OLE error 0x" + sc.ToString("X8"))
	{
		m_sc = sc;
		HResult = sc;
	}
}

internal partial class Module1
{
	static readonly unsafe CRuntimeClass* propertyPageClass = RuntimeClass("CPropertyPage", sizeof(CPropertyPage));
	static readonly unsafe CRuntimeClass* propertySheetClass = RuntimeClass("CPropertySheet", sizeof(CPropertySheet));

	unsafe static CRuntimeClass* RuntimeClass(string name, int size)
	{
		CRuntimeClass* runtimeClass = (CRuntimeClass*)calloc(1u, (uint)(sizeof(CRuntimeClass) + name.Length + 1));
		runtimeClass->m_lpszClassName = (sbyte*)(runtimeClass + 1);
		Marshal.Copy(System.Text.Encoding.ASCII.GetBytes(name), 0, (IntPtr)runtimeClass->m_lpszClassName, name.Length);
		runtimeClass->m_nObjectSize = size;
		return runtimeClass;
	}

	internal unsafe static CRuntimeClass* GetPropertyPageClass()
	{
		return propertyPageClass;
	}

	internal unsafe static CRuntimeClass* GetPropertySheetClass()
	{
		return propertySheetClass;
	}

	/// <summary>
	/// Binds the member to the dialog's control with that ID.
	/// </summary>
	internal unsafe static void DDX_Control(CDataExchange* pDX, int nIDC, CWnd* rControl)
	{
		int dialog = *(int*)(*(int*)((byte*)pDX + 4) + 32);
		*(int*)((byte*)rControl + 32) = GetDlgItem(dialog, nIDC);
	}

	/// <summary>
	/// Default handling: the stand-in's windows do nothing more.
	/// </summary>
	internal unsafe static int WndDefault(CWnd* e)
	{
		return 0;
	}

	/// <summary>
	/// Creates the dialog's window from its template ID under the parent.
	/// </summary>
	internal unsafe static int DialogCreateFromTemplate(CDialog* e, ushort nIDTemplate, CWnd* pParentWnd)
	{
		int parent = pParentWnd == null ? 0 : *(int*)((byte*)pParentWnd + 32);
		*(int*)((byte*)e + 32) = NewWindow(parent, nIDTemplate);
		return 1;
	}

	internal unsafe static int PropertyPageOnSetActive(CPropertyPage* e)
	{
		return 1;
	}

	internal unsafe static int PropertySheetOnInitDialog(CPropertySheet* e)
	{
		return 1;
	}

	internal static void AfxThrowMemoryException()
	{
		throw new CMemoryException();
	}

	internal static void AfxThrowOleException(int sc)
	{
		throw new COleException(sc);
	}
}
