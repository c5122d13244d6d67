/*
 * Lets managed code drive a native star spline primitive by holding handles to its class, fields
 * and methods. The static constructor resolves all of these once, and every member below depends
 * on them. The properties read and write the native object's memory directly at field offsets.
 * GetSplineType and Generate find the override for the object's actual native class and invoke it.
 * After each native call, any native exception is raised in managed code.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Dreamteck.Splines.Primitives;

public class Star : SplinePrimitive
{
    /// <summary>
    /// Field handle for the native radius field. It is set once in the static constructor and used
    /// by the radius property to find the field offset.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_radius;

    private static readonly IntPtr NativeFieldInfoPtr_depth;

    private static readonly IntPtr NativeFieldInfoPtr_sides;

    /// <summary>
    /// These method handles are resolved by token from the native class. The two virtual ones are
    /// only keys for looking up each object's override.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0;

    private static readonly IntPtr NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static Star()
    {
        // The class pointer is resolved first because every field and method lookup below takes it
        // as its first argument.
        Il2CppClassPointerStore<Star>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines.Primitives", "Star");
        // Runs the native class's static initialization before any of its fields or methods are
        // used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Star>.NativeClassPtr);
        NativeFieldInfoPtr_radius = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Star>.NativeClassPtr, "radius");
        NativeFieldInfoPtr_depth = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Star>.NativeClassPtr, "depth");
        NativeFieldInfoPtr_sides = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Star>.NativeClassPtr, "sides");
        NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Star>.NativeClassPtr, 100664555);
        NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Star>.NativeClassPtr, 100664556);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Star>.NativeClassPtr, 100664557);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 134564, RefRangeEnd = 134565, XrefRangeStart = 134564, XrefRangeEnd = 134565, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override Spline.Type GetSplineType()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Looking up the method through il2cpp_object_get_virtual_method picks the override for
        // the object's actual native class. The method takes no arguments, so null is passed.
        IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        // exc stays zero on success. Otherwise the native exception is raised here, before the
        // boxed result is read.
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The native call returns a boxed enum. Unboxing gives a pointer to its value, which is
        // read as Spline.Type.
        return *(Spline.Type*)IL2CPP.il2cpp_object_unbox(result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3359286, XrefRangeEnd = 3359297, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void Generate()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Uses the same virtual dispatch as GetSplineType, and its return value is ignored.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3359297, XrefRangeEnd = 3359298, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe Star()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Star>.NativeClassPtr))
    {
        // Allocation alone does not run the native constructor, so it is invoked here directly,
        // without virtual lookup.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running any constructor.
    /// </summary>
    public Star(IntPtr pointer)
        : base(pointer)
    {
    }

    public unsafe float radius
    {
        get
        {
            // The offset is looked up on every access, and the value is read straight from the
            // object's memory at base plus offset, with no native code running.
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_radius));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_radius)) = value;
        }
    }

    public unsafe float depth
    {
        get
        {
            return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_depth));
        }
        set
        {
            *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_depth)) = value;
        }
    }

    public unsafe int sides
    {
        get
        {
            // sides is stored as a 32-bit int, while radius and depth are floats.
            return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sides));
        }
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sides)) = value;
        }
    }
}
