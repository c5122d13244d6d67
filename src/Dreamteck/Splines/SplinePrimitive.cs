/*
 * Wraps a native SplinePrimitive object, the base of the primitive shapes such as Line and Star.
 * The static constructor resolves the native class and its method handles once per process. Both
 * methods look up the override of the object's own native class, so a wrapper typed as the base
 * still runs the shape's own native code, and rethrow any native exception as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Dreamteck.Splines;

public class SplinePrimitive : Il2CppSystem.Object
{
    private static readonly IntPtr NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0;

    private static readonly IntPtr NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0;

    static SplinePrimitive()
    {
        Il2CppClassPointerStore<SplinePrimitive>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines", "SplinePrimitive");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SplinePrimitive>.NativeClassPtr);
        NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SplinePrimitive>.NativeClassPtr, 100664540);
        NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SplinePrimitive>.NativeClassPtr, 100664541);
    }

    [CallerCount(0)]
    public unsafe virtual Spline.Type GetSplineType()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetSplineType_Public_Virtual_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        // The enum result comes back boxed and is read through the unboxed pointer.
        return *(Spline.Type*)IL2CPP.il2cpp_object_unbox(ptr);
    }

    [CallerCount(0)]
    public unsafe virtual void Generate()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Generate_Protected_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running a native constructor.
    /// </summary>
    public SplinePrimitive(IntPtr pointer)
        : base(pointer)
    {
    }
}
