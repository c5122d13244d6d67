/*
 * Resolves the native spline-helper class and its merge method once, in the static constructor, so
 * that later interop calls can use the cached pointers.
 */
using Dreamteck.Splines;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using System;
using System.Runtime.CompilerServices;
#pragma warning disable CS0109
namespace Dreamteck.Splines;

public abstract class SplineUtility : Il2CppSystem.Object
{
    public enum MergeSide : int
    {
        Start = 0,
        End = 1
    }

#pragma warning disable
    private static readonly IntPtr NativeMethodInfoPtr_Merge_Public_Static_Void_SplineComputer_SplineComputer_MergeSide_Boolean_Boolean_0;
#pragma warning restore

    static SplineUtility()
    {
        Il2CppClassPointerStore<SplineUtility>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines", "SplineUtility");
        // Reads the class pointer stored just above, so it must follow that assignment, and runs
        // the native static initializer before any method lookup.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SplineUtility>.NativeClassPtr);
        NativeMethodInfoPtr_Merge_Public_Static_Void_SplineComputer_SplineComputer_MergeSide_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SplineUtility>.NativeClassPtr, 100664439);
    }

    /// <summary>
    /// Wraps a native object pointer that already exists; no native object is created here.
    /// </summary>
    public SplineUtility(IntPtr pointer) : base(pointer) { }
}
