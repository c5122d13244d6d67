/*
 * Wraps a native Spline object of the game's spline library. Only its nested Type enum is used
 * here: Line and Star unbox their native GetSplineType result as Spline.Type. The static
 * constructor resolves the native class once per process.
 */
using System;
using Il2CppInterop.Runtime;

namespace Dreamteck.Splines;

public class Spline : Il2CppSystem.Object
{
    /// <summary>
    /// The native enum's values are read as they come back from the runtime; no names are given
    /// here for them.
    /// </summary>
    public enum Type : int
    {
    }

    static Spline()
    {
        Il2CppClassPointerStore<Spline>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines", "Spline");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Spline>.NativeClassPtr);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running a native constructor.
    /// </summary>
    public Spline(IntPtr pointer)
        : base(pointer)
    {
    }
}
