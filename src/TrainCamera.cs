/*
 * Exposes a native IL2CPP TrainCamera object to managed code through Il2CppInterop. The static
 * constructor finds the class in the Dreamteck.Splines.dll image, initializes it, and caches the
 * field and method handles that every other member reads. The properties read and write the four
 * native fields in place, at the object pointer plus each field's runtime offset, so no managed
 * copy of the state exists. Awake, LateUpdate and the parameterless constructor call the matching
 * native methods through il2cpp_runtime_invoke and rethrow any native exception as a managed one.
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

public class TrainCamera : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Wraps an existing native object pointer without running any native constructor; the object
	/// pool uses it to build wrappers for instances the runtime returns.
	/// </summary>
	public TrainCamera(nint pointer) : base(pointer)
	{
	}
	/// <summary>
	/// Calls the native Awake on this object with no arguments; a non-null exc is turned into a
	/// managed exception and thrown.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1060501, XrefRangeEnd = 1060503, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Awake()
	{
		IL2CPP.il2cpp_runtime_invoke(TrainCamera.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// The getter returns null when the stored pointer is zero, otherwise a wrapper from
	/// Il2CppObjectPool. The setter writes through il2cpp_gc_wbarrier_set_field so the native
	/// garbage collector records the new reference.
	/// </summary>
	public unsafe Transform target {
		get { nint ptr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TrainCamera.NativeFieldInfoPtr_target)); return ptr == 0 ? null : Il2CppObjectPool.Get<Transform>(ptr); }
		set { nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this); IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(TrainCamera.NativeFieldInfoPtr_target), IL2CPP.Il2CppObjectBaseToPtr(value)); }
	}

	/// <summary>
	/// Copies the Vector3 straight to and from native memory; no write barrier is needed because
	/// the field holds no object reference.
	/// </summary>
	public unsafe Vector3 offset {
		get { return *(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TrainCamera.NativeFieldInfoPtr_offset)); }
		set { *(Vector3*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TrainCamera.NativeFieldInfoPtr_offset)) = value; }
	}

	public unsafe float speed {
		get { return *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TrainCamera.NativeFieldInfoPtr_speed)); }
		set { *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TrainCamera.NativeFieldInfoPtr_speed)) = value; }
	}

	/// <summary>
	/// Same null-on-zero read and write-barrier store as target.
	/// </summary>
	public unsafe Transform trs {
		get { nint ptr = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(TrainCamera.NativeFieldInfoPtr_trs)); return ptr == 0 ? null : Il2CppObjectPool.Get<Transform>(ptr); }
		set { nint ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this); IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(TrainCamera.NativeFieldInfoPtr_trs), IL2CPP.Il2CppObjectBaseToPtr(value)); }
	}

	/// <summary>
	/// Calls the native LateUpdate the same way Awake is called.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1060503, XrefRangeEnd = 1060522, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void LateUpdate()
	{
		IL2CPP.il2cpp_runtime_invoke(TrainCamera.NativeMethodInfoPtr_LateUpdate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	/// <summary>
	/// Allocates a fresh native object, wraps it through the pointer constructor, then runs the
	/// native parameterless constructor on it.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1060522, XrefRangeEnd = 1060525, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe TrainCamera() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr))
	{
		IL2CPP.il2cpp_runtime_invoke(TrainCamera.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}
	/// <summary>
	/// Every instance member depends on these handles, so the class pointer is resolved first and
	/// every lookup takes it. Methods are found by metadata token, fields by name.
	/// </summary>
	static TrainCamera()
	{
		Il2CppClassPointerStore<TrainCamera>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "", "TrainCamera");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr);
		TrainCamera.NativeFieldInfoPtr_target = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr, "target");
		TrainCamera.NativeFieldInfoPtr_offset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr, "offset");
		TrainCamera.NativeFieldInfoPtr_speed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr, "speed");
		TrainCamera.NativeFieldInfoPtr_trs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr, "trs");
		TrainCamera.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr, 100663299);
		TrainCamera.NativeMethodInfoPtr_LateUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr, 100663300);
		TrainCamera.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TrainCamera>.NativeClassPtr, 100663301);
	}
	/// <summary>
	/// Handles to the native fields; each property access asks the runtime for the current offset
	/// from these handles.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_target;
	private static readonly nint NativeFieldInfoPtr_offset;
	private static readonly nint NativeFieldInfoPtr_speed;
	private static readonly nint NativeFieldInfoPtr_trs;
	private static readonly nint NativeMethodInfoPtr_Awake_Private_Void_0;
	private static readonly nint NativeMethodInfoPtr_LateUpdate_Private_Void_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
}
