/*
 * Stand-in for the game's IL2CPP runtime, the host that this library is loaded into; it is not
 * rebuilt. Native objects live in unmanaged memory: a 16-byte header whose first word is the class
 * handle, then the fields at the offsets their class reports. The host declares classes by
 * (image, namespace, name) with a parent, their fields by name and size, and their methods by
 * metadata token with a managed body that stands for the native code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Injection
{
    /// <summary>
    /// A native method's body: the object it runs on and the argument array (one pointer to each
    /// argument); returns the boxed result, or zero for void.
    /// </summary>
    public unsafe delegate nint NativeMethodBody(nint self, void** args);

    internal sealed class NativeClass
    {
        public string Image, Namespace, Name;
        public NativeClass Parent;
        public int Size;
        public nint Handle;
        public readonly Dictionary<string, NativeField> Fields = new Dictionary<string, NativeField>();
        public readonly List<NativeMethod> Methods = new List<NativeMethod>();
    }

    internal sealed class NativeField
    {
        public uint Offset;
        public nint Handle;
    }

    internal sealed class NativeMethod
    {
        public int Token;
        public string Name;
        public NativeMethodBody Body;
        public nint Handle;
    }

    public static unsafe class NativeRuntime
    {
        public const int HeaderSize = 16;
        // An array holds its length in the word after the header, then its elements.
        internal const int ArrayDataOffset = HeaderSize + 8;

        static readonly List<NativeClass> classes = new List<NativeClass>();
        internal static readonly nint StringClass = DeclareClass("mscorlib.dll", "System", "String", 0);
        internal static readonly nint ExceptionClass = DeclareClass("mscorlib.dll", "System", "Exception", 0, ("_message", 8));

        static nint HandleOf(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

        internal static T Resolve<T>(nint handle) where T : class => (T)GCHandle.FromIntPtr(handle).Target;

        internal static NativeClass ClassOf(nint obj) => Resolve<NativeClass>(*(nint*)obj);

        internal static NativeClass Find(string image, string ns, string name) =>
            classes.Find(c => c.Image == image && c.Namespace == ns && c.Name == name);

        /// <summary>
        /// Declares a class after its parent's fields; each field takes its size rounded up to
        /// eight bytes. Returns the class handle.
        /// </summary>
        public static nint DeclareClass(string image, string ns, string name, nint parent, params (string name, int size)[] fields)
        {
            var klass = new NativeClass { Image = image, Namespace = ns, Name = name, Parent = parent == 0 ? null : Resolve<NativeClass>(parent) };
            klass.Size = klass.Parent?.Size ?? HeaderSize;
            foreach (var (fieldName, size) in fields)
            {
                var field = new NativeField { Offset = (uint)klass.Size };
                field.Handle = HandleOf(field);
                klass.Fields[fieldName] = field;
                klass.Size += (size + 7) & ~7;
            }
            klass.Handle = HandleOf(klass);
            classes.Add(klass);
            return klass.Handle;
        }

        public static void DeclareMethod(nint klass, int token, string name, NativeMethodBody body)
        {
            var method = new NativeMethod { Token = token, Name = name, Body = body };
            method.Handle = HandleOf(method);
            Resolve<NativeClass>(klass).Methods.Add(method);
        }

        /// <summary>
        /// The class the engine's own managed types (Transform, the game's MonoBehaviours) and
        /// boxed values take, named after the managed type and declared on first use.
        /// </summary>
        internal static nint ClassFor(Type type)
        {
            var image = type.Assembly.GetName().Name + ".dll";
            return Find(image, type.Namespace ?? "", type.Name)?.Handle ?? DeclareClass(image, type.Namespace ?? "", type.Name, 0);
        }

        internal static nint Allocate(nint klass, int size)
        {
            var obj = (nint)NativeMemory.AllocZeroed((nuint)size);
            *(nint*)obj = klass;
            return obj;
        }

        internal static nint NewArray<T>(int length) where T : unmanaged
        {
            var array = Allocate(ClassFor(typeof(T[])), ArrayDataOffset + length * sizeof(T));
            *(nint*)(array + HeaderSize) = length;
            return array;
        }

        /// <summary>Reads a field of a native object, found by name in its class or a parent.</summary>
        public static T Read<T>(nint obj, string field) where T : unmanaged =>
            *(T*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(*(nint*)obj, field)));

        public static T[] ReadArray<T>(nint array) where T : unmanaged =>
            array == 0 ? null : new Span<T>((void*)(array + ArrayDataOffset), (int)*(nint*)(array + HeaderSize)).ToArray();

        /// <summary>Boxes a value the way a native method returns one: header, then the value.</summary>
        public static nint Box<T>(T value) where T : unmanaged
        {
            var box = Allocate(ClassFor(typeof(T)), HeaderSize + sizeof(T));
            *(T*)(box + HeaderSize) = value;
            return box;
        }
    }
}
