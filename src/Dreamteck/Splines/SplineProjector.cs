/*
 * Wraps a native SplineProjector component of the game's spline library. The constructors allocate a
 * native object and run its native constructor, or wrap an existing one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Dreamteck.Splines;

public class SplineProjector : MonoBehaviour
{
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static SplineProjector()
    {
        Il2CppClassPointerStore<SplineProjector>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines", "SplineProjector");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SplineProjector>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SplineProjector>.NativeClassPtr, 100664620);
    }

    [CallerCount(0)]
    public unsafe SplineProjector()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SplineProjector>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running a native constructor.
    /// </summary>
    public SplineProjector(IntPtr pointer)
        : base(pointer)
    {
    }
}
