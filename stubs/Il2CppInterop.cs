/*
 * Small working replacement for the members of Il2CppInterop that src/ calls (the package is not
 * served by the registry), in the namespaces src/ imports. It works on the IL2CPP runtime stand-in
 * in Il2CppRuntime.cs.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        /// <summary>Zero when the runtime has no such class.</summary>
        public static nint GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            NativeRuntime.Find(assemblyName, namespaze, className)?.Handle ?? 0;

        // The stand-in's classes have no static initialisers to run.
        public static void il2cpp_runtime_class_init(nint klass)
        {
        }

        /// <summary>Finds the field in the class or its nearest parent; zero when none has it.</summary>
        public static nint GetIl2CppField(nint clazz, string fieldName)
        {
            for (var klass = clazz == 0 ? null : NativeRuntime.Resolve<NativeClass>(clazz); klass != null; klass = klass.Parent)
                if (klass.Fields.TryGetValue(fieldName, out var field))
                    return field.Handle;
            return 0;
        }

        public static uint il2cpp_field_get_offset(nint field) => NativeRuntime.Resolve<NativeField>(field).Offset;

        /// <summary>Zero when the class declares no method with that token.</summary>
        public static nint GetIl2CppMethodByToken(nint clazz, int token) =>
            clazz == 0 ? 0 : NativeRuntime.Resolve<NativeClass>(clazz).Methods.Find(m => m.Token == token)?.Handle ?? 0;

        /// <summary>The method of the same name in the object's own class, else its nearest parent.</summary>
        public static nint il2cpp_object_get_virtual_method(nint obj, nint method)
        {
            var name = NativeRuntime.Resolve<NativeMethod>(method).Name;
            for (var klass = NativeRuntime.ClassOf(obj); klass != null; klass = klass.Parent)
            {
                var own = klass.Methods.Find(m => m.Name == name);
                if (own != null)
                    return own.Handle;
            }
            return method;
        }

        /// <summary>
        /// Runs the method's body; an exception it throws comes back as a native exception object
        /// in exc, with a zero result.
        /// </summary>
        public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, out nint exc)
        {
            var body = NativeRuntime.Resolve<NativeMethod>(method).Body;
            exc = 0;
            try
            {
                return body(obj, param);
            }
            catch (Exception e)
            {
                exc = il2cpp_object_new(NativeRuntime.ExceptionClass);
                *(nint*)(exc + NativeRuntime.HeaderSize) = ManagedStringToIl2Cpp(e.Message);
                return 0;
            }
        }

        public static nint il2cpp_object_new(nint klass) => NativeRuntime.Allocate(klass, NativeRuntime.Resolve<NativeClass>(klass).Size);

        public static nint il2cpp_object_unbox(nint obj) => obj + NativeRuntime.HeaderSize;

        public static void il2cpp_gc_wbarrier_set_field(nint obj, nint targetAddress, nint gcObj) => *(nint*)targetAddress = gcObj;

        public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

        public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

        // A native string: header, its length as an int, then its UTF-16 characters.
        public static string Il2CppStringToManaged(nint il2CppString) =>
            il2CppString == 0 ? null : new string((char*)(il2CppString + NativeRuntime.HeaderSize + 4), 0, *(int*)(il2CppString + NativeRuntime.HeaderSize));

        public static nint ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
                return 0;
            var native = NativeRuntime.Allocate(NativeRuntime.StringClass, NativeRuntime.HeaderSize + 4 + 2 * str.Length);
            *(int*)(native + NativeRuntime.HeaderSize) = str.Length;
            str.AsSpan().CopyTo(new Span<char>((void*)(native + NativeRuntime.HeaderSize + 4), str.Length));
            return native;
        }
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static nint NativeClassPtr;
    }

    public unsafe class Il2CppException : Exception
    {
        public Il2CppException(nint exception) : base(IL2CPP.Il2CppStringToManaged(*(nint*)(exception + NativeRuntime.HeaderSize)))
        {
        }

        public static void RaiseExceptionIfNecessary(nint returnedException)
        {
            if (returnedException != 0)
                throw new Il2CppException(returnedException);
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        static readonly Dictionary<nint, Il2CppObjectBase> wrappers = new Dictionary<nint, Il2CppObjectBase>();

        internal static void Register(Il2CppObjectBase wrapper) => wrappers.TryAdd(wrapper.Pointer, wrapper);

        /// <summary>The wrapper already made for this object, else a new one over it.</summary>
        public static T Get<T>(nint ptr) where T : Il2CppObjectBase =>
            wrappers.TryGetValue(ptr, out var wrapper) && wrapper is T known ? known : (T)Activator.CreateInstance(typeof(T), ptr);
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public nint Pointer { get; }

        public Il2CppObjectBase(nint pointer)
        {
            Pointer = pointer;
            Il2CppObjectPool.Register(this);
        }

        /// <summary>
        /// For managed types with no native class of the game's (the engine's own, the game's
        /// MonoBehaviours): a native object of a class named after the type.
        /// </summary>
        protected Il2CppObjectBase()
        {
            Pointer = IL2CPP.il2cpp_object_new(NativeRuntime.ClassFor(GetType()));
            Il2CppObjectPool.Register(this);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public unsafe class Il2CppStructArray<T> : Il2CppObjectBase where T : unmanaged
    {
        public Il2CppStructArray(nint pointer) : base(pointer)
        {
        }

        public Il2CppStructArray(T[] array) : base(NativeRuntime.NewArray<T>(array.Length))
        {
            array.AsSpan().CopyTo(new Span<T>((void*)(Pointer + NativeRuntime.ArrayDataOffset), array.Length));
        }

        public int Length => (int)*(nint*)(Pointer + NativeRuntime.HeaderSize);

        public T this[int index]
        {
            get => ((T*)(Pointer + NativeRuntime.ArrayDataOffset))[index];
            set => ((T*)(Pointer + NativeRuntime.ArrayDataOffset))[index] = value;
        }
    }
}

namespace Il2CppSystem
{
    public class Object : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        public Object(nint pointer) : base(pointer)
        {
        }

        protected Object()
        {
        }
    }
}

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
        public long MetadataInitTokenRva, MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class RegisterTypeInIl2CppAttribute : Attribute
    {
        public RegisterTypeInIl2CppAttribute(bool logSuccess)
        {
        }
    }
}

// src/ imports these namespaces but calls nothing in them; each holds one marker so the using resolves.
namespace Il2CppInterop.Common
{
    internal static class NamespaceMarker
    {
    }
}

namespace Il2CppInterop.Common.XrefScans
{
    internal static class NamespaceMarker
    {
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    internal static class NamespaceMarker
    {
    }
}
