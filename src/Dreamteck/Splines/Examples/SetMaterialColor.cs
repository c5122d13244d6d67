/*
 * Gives managed code access to a native IL2CPP object of the SetMaterialColor class. The static
 * constructor looks up the native class, two field handles and three method handles, and it runs
 * before any property or method is used. The colors and rend properties read native pointers at
 * runtime-reported offsets, return null when a pointer is zero, and write through a
 * garbage-collector write barrier. Start and the parameterless constructor call the matching
 * native methods and rethrow any native exception as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Dreamteck.Splines.Examples;

public class SetMaterialColor : MonoBehaviour
{
    // Fields
    private static readonly IntPtr NativeFieldInfoPtr_colors;

    private static readonly IntPtr NativeFieldInfoPtr_rend;

    private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_SetColor_Public_Void_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

    // Methods
    [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1069104, XrefRangeEnd = 1069107, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Start()
    {
        // Nothing is done on the managed side; Start is invoked natively with no arguments.
        IL2CPP.il2cpp_runtime_invoke(SetMaterialColor.NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(1), CachedScanResults(RefRangeStart = 28615, RefRangeEnd = 28616, XrefRangeStart = 28615, XrefRangeEnd = 28616, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SetMaterialColor()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SetMaterialColor>.NativeClassPtr))
    {
        // The chained constructor allocates the native object from the stored class pointer before
        // this call runs the native constructor on it.
        IL2CPP.il2cpp_runtime_invoke(SetMaterialColor.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps an already existing native object and does not call its constructor.
    /// </summary>
    public SetMaterialColor(IntPtr pointer)
        : base(pointer)
    {
    }

    // Properties
    public unsafe Il2CppStructArray<Color> colors
    {
        get
        {
            nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A zero pointer means the colors array is unset, and the getter returns null for it.
            nint nativeObjectPointer = *(nint*)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(SetMaterialColor.NativeFieldInfoPtr_colors));
            if (nativeObjectPointer != 0)
            {
                // The native array is wrapped as a struct array, so its elements are Color values
                // held in native memory.
                return Il2CppObjectPool.Get<Il2CppStructArray<Color>>(nativeObjectPointer);
            }
            return null;
        }
        set
        {
            nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Assigning a new array goes through the write barrier so that the garbage collector
            // tracks the stored reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(SetMaterialColor.NativeFieldInfoPtr_colors)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe SplineRenderer rend
    {
        get
        {
            nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses the same null handling as colors, but the pointer is wrapped as a
            // SplineRenderer.
            nint nativeObjectPointer = *(nint*)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(SetMaterialColor.NativeFieldInfoPtr_rend));
            if (nativeObjectPointer != 0)
            {
                return Il2CppObjectPool.Get<SplineRenderer>(nativeObjectPointer);
            }
            return null;
        }
        set
        {
            nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The reference is written through the write barrier, as in the colors setter.
            IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + IL2CPP.il2cpp_field_get_offset(SetMaterialColor.NativeFieldInfoPtr_rend)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    static SetMaterialColor()
    {
        IntPtr NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines.Examples", "SetMaterialColor");
        Il2CppClassPointerStore<SetMaterialColor>.NativeClassPtr = NativeClassPtr;
        // The native class is initialized before the field and method handles are fetched.
        IL2CPP.il2cpp_runtime_class_init(NativeClassPtr);
        SetMaterialColor.NativeFieldInfoPtr_colors = IL2CPP.GetIl2CppField(NativeClassPtr, "colors");
        SetMaterialColor.NativeFieldInfoPtr_rend = IL2CPP.GetIl2CppField(NativeClassPtr, "rend");
        // Method handles are resolved by metadata token, and each handle is used later with
        // il2cpp_runtime_invoke.
        SetMaterialColor.NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100664504);
        SetMaterialColor.NativeMethodInfoPtr_SetColor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100664505);
        SetMaterialColor.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(NativeClassPtr, 100664506);
    }
}
