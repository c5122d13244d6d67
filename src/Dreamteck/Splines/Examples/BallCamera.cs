/*
 * Exposes a native runtime object of class BallCamera, from the Dreamteck.Splines assembly, as a
 * managed Unity component. The static constructor resolves the class handle and the field and
 * method handles by name or token before any member is used. The properties then read and write
 * the native object's memory directly at each field's offset. Awake and FixedUpdate do no work
 * here: each passes this object's native pointer to the matching native method and rethrows any
 * exception the native side reports.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

namespace Dreamteck.Splines.Examples
{
    public class BallCamera : MonoBehaviour
    {
        /// <summary>
        /// Takes no arguments and returns nothing, so null is passed as the argument array.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1069125, XrefRangeEnd = 1069137, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void Awake()
        {
            // Filled by the runtime call; a non-zero value means the native method threw.
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(BallCamera.NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            // Turns a reported native exception into a managed throw, so failures are not silently
            // lost.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Uses the same invoke-then-check pattern as Awake, with the FixedUpdate method handle.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1069137, XrefRangeEnd = 1069159, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void FixedUpdate()
        {
            IntPtr exception;
            IL2CPP.il2cpp_runtime_invoke(BallCamera.NativeMethodInfoPtr_FixedUpdate_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        /// <summary>
        /// Wraps a native object that already exists; the base class keeps the pointer that all
        /// property accessors resolve through.
        /// </summary>
        public BallCamera(IntPtr pointer) : base(pointer)
        {

        }

        /// <summary>
        /// Reference field holding a Rigidbody; the getter and setter pattern here is shared by
        /// projector and trs.
        /// </summary>
        public unsafe Rigidbody rb
        {
            get
            {
                // Adds the field's runtime offset to the object's base address and reads the
                // stored native reference there.
                nint field = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_rb));
                // A zero pointer maps to null; otherwise the pool hands back a managed wrapper for
                // that native object.
                return field == 0 ? null : Il2CppObjectPool.Get<Rigidbody>(field);
            }
            set
            {
                nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Reference stores go through the GC write barrier so the collector tracks the new
                // reference, rather than being written as plain memory.
                IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint)((byte*)obj + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_rb)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        

        public unsafe SplineProjector projector
        {
            get
            {
                nint field = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_projector));
                return field == 0 ? null : Il2CppObjectPool.Get<SplineProjector>(field);
            }
            set
            {
                nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint)((byte*)obj + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_projector)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Plain float field, read and written in place at its offset; it holds no reference, so no
        /// write barrier is used.
        /// </summary>
        public unsafe float positionSpeed
        {
            get
            {
                return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_positionSpeed));
            }
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_positionSpeed)) = value;
            }
        }

        /// <summary>
        /// Vector3 is copied by value straight from native memory; changing the returned struct
        /// does not alter the field unless it is assigned back through the setter.
        /// </summary>
        public unsafe Vector3 offset
        {
            get
            {
                return *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_offset));
            }
            set
            {
                *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_offset)) = value;
            }
        }

        public unsafe float rotationSpeed
        {
            get
            {
                return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_rotationSpeed));
            }
            set
            {
                *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_rotationSpeed)) = value;
            }
        }

        public unsafe Vector3 rotationOffset
        {
            get
            {
                return *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_rotationOffset));
            }
            set
            {
                *(Vector3*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_rotationOffset)) = value;
            }
        }

        public unsafe Transform trs
        {
            get
            {
                nint field = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_trs));
                return field == 0 ? null : Il2CppObjectPool.Get<Transform>(field);
            }
            set
            {
                nint obj = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(obj, (nint)((byte*)obj + (int)IL2CPP.il2cpp_field_get_offset(BallCamera.NativeFieldInfoPtr_trs)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Field handles, filled once by the static constructor; il2cpp_field_get_offset turns each
        /// one into a byte offset on every access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_rb;

        private static readonly IntPtr NativeFieldInfoPtr_projector;

        private static readonly IntPtr NativeFieldInfoPtr_positionSpeed;

        private static readonly IntPtr NativeFieldInfoPtr_offset;

        private static readonly IntPtr NativeFieldInfoPtr_rotationSpeed;

        private static readonly IntPtr NativeFieldInfoPtr_rotationOffset;

        private static readonly IntPtr NativeFieldInfoPtr_trs;

        /// <summary>
        /// Method handles used by il2cpp_runtime_invoke in Awake, FixedUpdate and the parameterless
        /// constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Awake_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_FixedUpdate_Private_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        /// <summary>
        /// Runs before the first use of any member, so every handle below is set before an accessor
        /// or method reads it.
        /// </summary>
        static BallCamera()
        {
            // Finds the native class by assembly file, namespace and class name; every later
            // lookup depends on this handle.
            Il2CppClassPointerStore<BallCamera>.NativeClassPtr = IL2CPP.GetIl2CppClass("Dreamteck.Splines.dll", "Dreamteck.Splines.Examples", "BallCamera");
            // Initializes the native class's static state before its fields or methods are used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BallCamera>.NativeClassPtr);
            // Field handles are looked up by their native field names, so these strings must match
            // the native class exactly.
            BallCamera.NativeFieldInfoPtr_rb = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, "rb");
            BallCamera.NativeFieldInfoPtr_projector = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, "projector");
            BallCamera.NativeFieldInfoPtr_positionSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, "positionSpeed");
            BallCamera.NativeFieldInfoPtr_offset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, "offset");
            BallCamera.NativeFieldInfoPtr_rotationSpeed = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, "rotationSpeed");
            BallCamera.NativeFieldInfoPtr_rotationOffset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, "rotationOffset");
            BallCamera.NativeFieldInfoPtr_trs = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, "trs");
            // Methods are resolved by metadata token instead of by name.
            BallCamera.NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, 100664510);
            BallCamera.NativeMethodInfoPtr_FixedUpdate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, 100664511);
            BallCamera.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BallCamera>.NativeClassPtr, 100664512);
        }

        /// <summary>
        /// Allocates a new, uninitialized native object of this class and wraps it through the
        /// pointer constructor.
        /// </summary>
        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1069159, XrefRangeEnd = 1069166, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe BallCamera() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<BallCamera>.NativeClassPtr))
        {
            IntPtr exception;
            // Runs the native constructor on the new object so its fields get their native
            // defaults.
            IL2CPP.il2cpp_runtime_invoke(BallCamera.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }
}
