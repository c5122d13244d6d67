/*
 * Gives managed code access to a native IL2CPP object of the AddForceAlongPath class. The static
 * constructor runs before any other use of the type and resolves the native class, three field
 * handles and three method handles. The properties read and write those native fields at offsets
 * the runtime reports. Start, Update and the parameterless constructor pass their calls to the
 * native methods and rethrow any native exception as a managed one. For the reference fields, the
 * getters return null for a zero pointer and the setters go through a garbage-collector write
 * barrier.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Dreamteck.Splines.Examples;

public class AddForceAlongPath : MonoBehaviour
{
	// Fields
	private static readonly IntPtr NativeFieldInfoPtr_force;

	private static readonly IntPtr NativeFieldInfoPtr_rb;

	private static readonly IntPtr NativeFieldInfoPtr_projector;

	private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe float force
	{
		get
		{
			// A float is a value type, so it is read and written directly at the field's offset
			// from the object's base address, with no wrapper and no write barrier.
			return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AddForceAlongPath.NativeFieldInfoPtr_force));
		}
		set
		{
			*(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(AddForceAlongPath.NativeFieldInfoPtr_force)) = value;
		}
	}

	public unsafe Rigidbody rb
	{
		get
		{
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The native field holds a raw object pointer, and zero means no Rigidbody is
			// assigned.
			nint nativeObjectPointer = *(nint*)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(AddForceAlongPath.NativeFieldInfoPtr_rb));
			if (nativeObjectPointer != 0)
			{
				// A non-zero pointer is turned into a managed Rigidbody wrapper through the
				// interop object pool.
				return Il2CppObjectPool.Get<Rigidbody>(nativeObjectPointer);
			}
			return null;
		}
		set
		{
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store uses the runtime's write barrier so the native garbage collector registers
			// the new reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(AddForceAlongPath.NativeFieldInfoPtr_rb)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe SplineProjector projector
	{
		get
		{
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Works the same way as rb: a zero pointer gives null, and any other pointer is
			// wrapped as a SplineProjector.
			nint nativeObjectPointer = *(nint*)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(AddForceAlongPath.NativeFieldInfoPtr_projector));
			if (nativeObjectPointer != 0)
			{
				return Il2CppObjectPool.Get<SplineProjector>(nativeObjectPointer);
			}
			return null;
		}
		set
		{
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(AddForceAlongPath.NativeFieldInfoPtr_projector)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static AddForceAlongPath()
	{
		IntPtr NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines.Examples", "AddForceAlongPath");
		Il2CppClassPointerStore<AddForceAlongPath>.NativeClassPtr = NativeClassPtr;
		// The native class is initialized before its fields and methods are looked up.
		IL2CPP.il2cpp_runtime_class_init(NativeClassPtr);
		AddForceAlongPath.NativeFieldInfoPtr_force = IL2CPP.GetIl2CppField(NativeClassPtr, "force");
		AddForceAlongPath.NativeFieldInfoPtr_rb = IL2CPP.GetIl2CppField(NativeClassPtr, "rb");
		AddForceAlongPath.NativeFieldInfoPtr_projector = IL2CPP.GetIl2CppField(NativeClassPtr, "projector");
		// Methods are resolved by metadata token, not by name.
		AddForceAlongPath.NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100664507);
		AddForceAlongPath.NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100664508);
		AddForceAlongPath.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100664509);
	}

	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1069112, XrefRangeEnd = 1069118, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Start()
	{
		// Start passes no arguments, and a native exception comes back through exc.
		IL2CPP.il2cpp_runtime_invoke(AddForceAlongPath.NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1069118, XrefRangeEnd = 1069122, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void Update()
	{
		// Update forwards in the same way as Start and has no managed logic of its own.
		IL2CPP.il2cpp_runtime_invoke(AddForceAlongPath.NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1069122, XrefRangeEnd = 1069125, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AddForceAlongPath()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AddForceAlongPath>.NativeClassPtr))
	{
		// By this point the chained constructor has already allocated a native object from the
		// stored class pointer, and this call runs the native constructor on that object.
		IL2CPP.il2cpp_runtime_invoke(AddForceAlongPath.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object and runs no native constructor.
	/// </summary>
	public AddForceAlongPath(IntPtr pointer)
		: base(pointer)
	{
	}
}
