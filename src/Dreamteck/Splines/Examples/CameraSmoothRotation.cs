/*
 * Exposes a Unity component held in the IL2CPP runtime to managed code. The static constructor
 * resolves the native class, its three fields and its three methods once, and every member then
 * works through those cached handles. Start, Update and the parameterless constructor invoke the
 * matching native method on this object's pointer, then rethrow any native exception as a managed
 * one. The damp, follower and trs properties read and write the native object's memory at each
 * field's runtime offset. Stores to the object fields go through a garbage-collector write
 * barrier.
 */
using System;
using UnityEngine;
using Il2CppInterop.Runtime;
using Il2CppInterop;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Dreamteck.Splines.Examples {
    public class CameraSmoothRotation : MonoBehaviour {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1068878, XrefRangeEnd = 1068883, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Start()
        {
            // Arguments are null because Start takes none; exc receives any exception raised
            // natively, and the next line turns it into a managed throw.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Start_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1068883, XrefRangeEnd = 1068893, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void Update()
        {
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Update_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 28615, RefRangeEnd = 28616, XrefRangeStart = 28615, XrefRangeEnd = 28616, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe CameraSmoothRotation() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr))
        {
            // The chained constructor has already allocated the native object, so this call only
            // runs the native constructor body on it.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object pointer without allocating anything or running the
        /// native constructor.
        /// </summary>
        public CameraSmoothRotation(IntPtr pointer) : base(pointer) {}

        public unsafe float damp
        {
            // The field offset is looked up again on every access, and the float is read straight
            // from the object's memory at that offset.
            get => *(float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_damp));
            set => *(float*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_damp)) = value;
        }

        public unsafe SplineFollower follower
        {
            get
                {
                    var field = *(IntPtr*)((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_follower));
                    // A zero pointer in the field means the native reference is null, so null is
                    // returned instead of a pooled managed wrapper.
                    return field != IntPtr.Zero ? Il2CppObjectPool.Get<SplineFollower>(field) : null;
                }
            set
                {
                    IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
// Stores through the write barrier so the native garbage collector sees the new reference; a null
// value stores a zero pointer.
IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr) ((byte*) thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_follower)), value != null ? ((Il2CppObjectBase) value).Pointer : IntPtr.Zero);
                }
        }

        public unsafe Transform trs
        {
            get
                {
                    var field = *(IntPtr*)((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_trs));
                    return field != IntPtr.Zero ? Il2CppObjectPool.Get<Transform>(field) : null;
                }
            set
                {
                    IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
// Uses the same barrier-backed store as follower, applied to the Transform field.
IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, (IntPtr) ((byte*) thisPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_trs)), value != null ? ((Il2CppObjectBase) value).Pointer : IntPtr.Zero);
                }
        }

        private static readonly IntPtr NativeFieldInfoPtr_damp;

        private static readonly IntPtr NativeFieldInfoPtr_follower;

        private static readonly IntPtr NativeFieldInfoPtr_trs;

        private static readonly IntPtr NativeMethodInfoPtr_Start_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Update_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static CameraSmoothRotation()
        {
            // The class must be resolved and initialised first, because every field and method
            // lookup below takes its pointer.
            Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines.Examples", "CameraSmoothRotation");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr);
            NativeFieldInfoPtr_damp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr, "damp");
            NativeFieldInfoPtr_follower = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr, "follower");
            NativeFieldInfoPtr_trs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr, "trs");
            // These methods are looked up by metadata token, not by name.
            NativeMethodInfoPtr_Start_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr, 100664475);
            NativeMethodInfoPtr_Update_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr, 100664476);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CameraSmoothRotation>.NativeClassPtr, 100664477);
        }
    }
}
