/*
 * Wraps a native SplineFollower component of the game's spline library. Restart passes its
 * position to the native method in the argument array; the constructors allocate a native
 * object and run its native constructor, or wrap an existing one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Dreamteck.Splines;

public class SplineFollower : MonoBehaviour
{
    private static readonly IntPtr NativeMethodInfoPtr_Restart_Public_Void_Single_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    static SplineFollower()
    {
        Il2CppClassPointerStore<SplineFollower>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines", "SplineFollower");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SplineFollower>.NativeClassPtr);
        NativeMethodInfoPtr_Restart_Public_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SplineFollower>.NativeClassPtr, 100664600);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SplineFollower>.NativeClassPtr, 100664601);
    }

    [CallerCount(1)]
    public unsafe void Restart(float position)
    {
        // The argument array holds one pointer to each argument.
        void** args = stackalloc void*[1];
        args[0] = &position;
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Restart_Public_Void_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    public unsafe SplineFollower()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SplineFollower>.NativeClassPtr))
    {
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running a native constructor.
    /// </summary>
    public SplineFollower(IntPtr pointer)
        : base(pointer)
    {
    }
}
