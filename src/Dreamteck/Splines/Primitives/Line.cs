/*
 * Wraps a native Line object from the game's spline library so managed code can rebuild it, ask
 * its path type, and read or write its mirror, length and segments fields. The static constructor
 * resolves the native class, then the field and method handles, once per process. Each method
 * forwards to the native implementation through il2cpp_runtime_invoke and rethrows any native
 * exception as a managed one. Each property reads or writes raw memory at the object's address
 * plus the field's offset. The language runs the static constructor before any member, so the
 * handles are set before first use.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Dreamteck.Splines.Primitives;

[RegisterTypeInIl2Cpp(false)]
public class Line : SplinePrimitive
{
    private static readonly IntPtr NativeFieldInfoPtr_mirror;

    private static readonly IntPtr NativeFieldInfoPtr_length;

    private static readonly IntPtr NativeFieldInfoPtr_segments;

    private static readonly IntPtr NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0;

    private static readonly IntPtr NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// Class initialization runs before the handle lookups, so the native class's static state is
    /// ready before any field or method handle is taken from it.
    /// </summary>
    static Line()
    {
        Il2CppClassPointerStore<Line>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines.Primitives", "Line");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Line>.NativeClassPtr);
        NativeFieldInfoPtr_mirror = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Line>.NativeClassPtr, "mirror");
        NativeFieldInfoPtr_length = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Line>.NativeClassPtr, "length");
        NativeFieldInfoPtr_segments = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Line>.NativeClassPtr, "segments");
        // Methods are found by metadata token, not by name, so these values must match the loaded
        // assembly's metadata.
        NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Line>.NativeClassPtr, 100664528);
        NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Line>.NativeClassPtr, 100664529);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Line>.NativeClassPtr, 100664530);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 134564, RefRangeEnd = 134565, XrefRangeStart = 134564, XrefRangeEnd = 134565, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override Spline.Type GetSplineType()
    {
        // The return value is discarded; this call only checks that the wrapper holds a native
        // object, so a released wrapper fails here before any native call.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Looks up the override for the object's actual runtime class, so a subclass override
        // runs, and invokes it with no arguments.
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        // When the native call reported an exception, it is thrown here as a managed exception and
        // the unbox below never runs.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The enum result comes back boxed; unboxing yields a pointer to the value, which is read
        // as Spline.Type.
        return *(Spline.Type*)IL2CPP.il2cpp_object_unbox(ptr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3359045, XrefRangeEnd = 3359053, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void Generate()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Uses the same virtual dispatch as GetSplineType; the invoke result is ignored.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3359053, XrefRangeEnd = 3359054, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Line()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Line>.NativeClassPtr))
    {
        // The chained constructor has already allocated a native object; this runs the native
        // constructor on it so its fields get their native defaults.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running a native constructor.
    /// </summary>
    public Line(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe bool mirror
    {
        get
        {
            // With a field offset of 16, the field sits 16 bytes past the object pointer and its
            // bool is read from there.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mirror);
            return *(bool*)fieldPtr;
        }
        // The value is stored directly and Generate is not called, so the generated shape stays as
        // it was until Generate runs.
        set
        {
            *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_mirror)) = value;
        }
    }

    public unsafe float length
    {
        get
        {
            // Reads four bytes at the field's address as a float.
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_length);
            return *(float*)fieldPtr;
        }
        set
        {
            *(float*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_length)) = value;
        }
    }

    public unsafe int segments
    {
        get
        {
            IntPtr fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_segments);
            return *(int*)fieldPtr;
        }
        // No range check is made, so zero or negative counts are stored as given.
        set
        {
            *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_segments)) = value;
        }
    }
}
