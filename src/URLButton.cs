/*
 * Wraps a native URLButton object from Dreamteck.Splines.dll so managed code can read and set its
 * url string and call its native Click. The static constructor resolves the class and caches
 * handles to the url field and two methods. The url property converts between managed and IL2CPP
 * strings on every access. Click and the constructor call the native methods through
 * il2cpp_runtime_invoke and rethrow native exceptions as managed ones.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Attributes;
using UnityEngine;

public class URLButton : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Wraps an existing native pointer without running the native constructor.
	/// </summary>
	public URLButton(nint pointer) : base(pointer)
	{
	}
	/// <summary>
	/// Each get builds a new managed string from the native one, so changing the returned string
	/// does not change the field.
	/// </summary>
	public unsafe string url
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(URLButton.NativeFieldInfoPtr_url)));
		}
		set
		{
			// The setter allocates a new IL2CPP string with ManagedStringToIl2Cpp and stores it
			// through the GC write barrier, so the collector tracks the new reference.
			nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(URLButton.NativeFieldInfoPtr_url), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
	/// <summary>
	/// Calls the native Click with no arguments; any native exception is rethrown here.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1060489, XrefRangeEnd = 1060496, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Click()
	{
		IL2CPP.il2cpp_runtime_invoke(URLButton.NativeMethodInfoPtr_Click_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	/// <summary>
	/// Allocates a new native object and runs its native parameterless constructor before
	/// returning.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1060496, XrefRangeEnd = 1060501, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe URLButton() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<URLButton>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(URLButton.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	/// <summary>
	/// Runs before any member is used; until it has run, the url field handle and both method
	/// pointers are still zero.
	/// </summary>
	static URLButton()
	{
		Il2CppClassPointerStore<URLButton>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "", "URLButton");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<URLButton>.NativeClassPtr);
		URLButton.NativeFieldInfoPtr_url = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<URLButton>.NativeClassPtr, "url");
		URLButton.NativeMethodInfoPtr_Click_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<URLButton>.NativeClassPtr, 100663297);
		URLButton.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<URLButton>.NativeClassPtr, 100663298);
	}
	private static readonly nint NativeFieldInfoPtr_url;
	private static readonly nint NativeMethodInfoPtr_Click_Public_Void_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
}
