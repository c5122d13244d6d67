/*
 * The host's part, done by the game and its IL2CPP runtime: declares on the runtime stand-in the
 * native classes that the proxies of src/ look up, with their fields and method bodies. Each body
 * stands for the game's native code: it prints its class, method, object and arguments, reading
 * the object's fields natively, and records the call in Calls.
 */
using System;
using System.Collections.Generic;
using Dreamteck.Splines;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using UnityEngine;

/// <summary>
/// Declares, once per process, the native classes that the proxies look up by image, namespace and
/// name, each with its fields (name and byte size) and its methods (token, name and body). Each
/// body prints the class and method, the object's address, an optional float argument and the
/// fields its show function reads natively, then appends a Call to Calls. Declare must run before
/// any proxy's static constructor, since an undeclared class resolves to zero and so does each of
/// its method handles.
/// </summary>
public static unsafe class Host
{
    /// <summary>
    /// Argument is null unless the method was declared with an argument reader.
    /// </summary>
    public record Call(string Method, nint Self, float? Argument);

    /// <summary>
    /// Shared by every declared body; entries are only appended, so a caller can take Count before
    /// an action and read the calls made after it.
    /// </summary>
    public static readonly List<Call> Calls = new List<Call>();

    const string Image = "Dreamteck.Splines.dll";
    /// <summary>
    /// Byte sizes passed to DeclareClass, which rounds each up to eight: a Vector takes 16 bytes, a
    /// Float 8.
    /// </summary>
    const int Pointer = 8, Float = 4, Vector = 12;

    static bool declared;

    public static void Declare()
    {
        // Without this guard a second call would add duplicate classes and methods to the runtime.
        if (declared)
            return;
        declared = true;

        // Declared first, with no fields, so that its handle can be the parent of Line and Star.
        var primitive = Class("Dreamteck.Splines", "SplinePrimitive", 0, new (string, int)[0]);
        // The boxed enum is read back by SplinePrimitive.GetSplineType through
        // il2cpp_object_unbox, just past the header.
        Method(primitive, 100664540, "GetSplineType", result: _ => NativeRuntime.Box((Spline.Type)0));
        Method(primitive, 100664541, "Generate");

        // Fields start after the parent's 16-byte size: mirror at 16, length at 24, segments at
        // 32. The methods share the base's names, so a virtual lookup on a Line object finds these
        // bodies first.
        var line = Class("Dreamteck.Splines.Primitives", "Line", primitive.Handle, ("mirror", 1), ("length", Float), ("segments", 4));
        Method(line, 100664528, "GetSplineType", result: _ => NativeRuntime.Box((Spline.Type)3));
        Method(line, 100664529, "Generate", self => $"mirror={NativeRuntime.Read<bool>(self, "mirror")} length={NativeRuntime.Read<float>(self, "length")} segments={NativeRuntime.Read<int>(self, "segments")}");
        Method(line, 100664530, ".ctor");

        var star = Class("Dreamteck.Splines.Primitives", "Star", primitive.Handle, ("radius", Float), ("depth", Float), ("sides", 4));
        Method(star, 100664555, "GetSplineType", result: _ => NativeRuntime.Box((Spline.Type)1));
        Method(star, 100664556, "Generate", self => $"radius={NativeRuntime.Read<float>(self, "radius")} depth={NativeRuntime.Read<float>(self, "depth")} sides={NativeRuntime.Read<int>(self, "sides")}");
        Method(star, 100664557, ".ctor");

        var follower = Class("Dreamteck.Splines", "SplineFollower", 0);
        // Reads the first pointer of the argument array as a float, matching how
        // SplineFollower.Restart stores the address of its position in args[0].
        Method(follower, 100664600, "Restart", argument: args => *(float*)((void**)args)[0]);
        Method(follower, 100664601, ".ctor");
        Method(Class("Dreamteck.Splines", "SplineProjector", 0), 100664620, ".ctor");
        Method(Class("Dreamteck.Splines", "SplineRenderer", 0), 100664640, ".ctor");

        Func<nint, string> trainFields = self => $"target=0x{NativeRuntime.Read<nint>(self, "target"):x} offset={NativeRuntime.Read<Vector3>(self, "offset")} speed={NativeRuntime.Read<float>(self, "speed")} trs=0x{NativeRuntime.Read<nint>(self, "trs"):x}";
        // Offsets traced: target 16, offset 24, speed 40, trs 48, and a size of 56.
        var train = Class("", "TrainCamera", 0, ("target", Pointer), ("offset", Vector), ("speed", Float), ("trs", Pointer));
        Method(train, 100663299, "Awake", trainFields);
        Method(train, 100663300, "LateUpdate", trainFields);
        Method(train, 100663301, ".ctor");

        var button = Class("", "URLButton", 0, ("url", Pointer));
        // A zero url gives null, so the body throws; il2cpp_runtime_invoke turns that into a
        // native exception and the proxy rethrows it as an Il2CppException.
        Method(button, 100663297, "Click", self => $"url={IL2CPP.Il2CppStringToManaged(NativeRuntime.Read<nint>(self, "url")) ?? throw new InvalidOperationException("URLButton has no url to open")}");
        Method(button, 100663298, ".ctor");

        Func<nint, string> ballFields = self => $"rb=0x{NativeRuntime.Read<nint>(self, "rb"):x} projector=0x{NativeRuntime.Read<nint>(self, "projector"):x} positionSpeed={NativeRuntime.Read<float>(self, "positionSpeed")} offset={NativeRuntime.Read<Vector3>(self, "offset")} rotationSpeed={NativeRuntime.Read<float>(self, "rotationSpeed")} rotationOffset={NativeRuntime.Read<Vector3>(self, "rotationOffset")} trs=0x{NativeRuntime.Read<nint>(self, "trs"):x}";
        var ball = Class("Dreamteck.Splines.Examples", "BallCamera", 0, ("rb", Pointer), ("projector", Pointer), ("positionSpeed", Float), ("offset", Vector), ("rotationSpeed", Float), ("rotationOffset", Vector), ("trs", Pointer));
        Method(ball, 100664510, "Awake", ballFields);
        Method(ball, 100664511, "FixedUpdate", ballFields);
        Method(ball, 100664512, ".ctor");

        Func<nint, string> forceFields = self => $"force={NativeRuntime.Read<float>(self, "force")} rb=0x{NativeRuntime.Read<nint>(self, "rb"):x} projector=0x{NativeRuntime.Read<nint>(self, "projector"):x}";
        var force = Class("Dreamteck.Splines.Examples", "AddForceAlongPath", 0, ("force", Float), ("rb", Pointer), ("projector", Pointer));
        Method(force, 100664507, "Start", forceFields);
        Method(force, 100664508, "Update", forceFields);
        Method(force, 100664509, ".ctor");

        Func<nint, string> rotationFields = self => $"damp={NativeRuntime.Read<float>(self, "damp")} follower=0x{NativeRuntime.Read<nint>(self, "follower"):x} trs=0x{NativeRuntime.Read<nint>(self, "trs"):x}";
        var rotation = Class("Dreamteck.Splines.Examples", "CameraSmoothRotation", 0, ("damp", Float), ("follower", Pointer), ("trs", Pointer));
        Method(rotation, 100664475, "Start", rotationFields);
        Method(rotation, 100664476, "Update", rotationFields);
        Method(rotation, 100664477, ".ctor");

        var color = Class("Dreamteck.Splines.Examples", "SetMaterialColor", 0, ("colors", Pointer), ("rend", Pointer));
        // A zero colors pointer makes ReadArray return null, which prints as an empty list.
        Method(color, 100664504, "Start", self => $"colors=[{string.Join(", ", NativeRuntime.ReadArray<Color>(NativeRuntime.Read<nint>(self, "colors")) ?? new Color[0])}] rend=0x{NativeRuntime.Read<nint>(self, "rend"):x}");
        Method(color, 100664506, ".ctor");
    }

    /// <summary>
    /// The name is kept with the handle so that each body can print and record "Class.method".
    /// </summary>
    static (nint Handle, string Name) Class(string ns, string name, nint parent, params (string, int)[] fields) => (NativeRuntime.DeclareClass(Image, ns, name, parent, fields), name);

    /// <summary>
    /// Declares a method whose body prints and records the call, with the fields that show
    /// prints and the argument that argument reads, and returns what result gives (zero for void).
    /// </summary>
    static void Method((nint Handle, string Name) klass, int token, string name, Func<nint, string> show = null, Func<nint, nint> result = null, Func<nint, float> argument = null) =>
        NativeRuntime.DeclareMethod(klass.Handle, token, name, (self, args) =>
        {
            var call = new Call($"{klass.Name}.{name}", self, argument?.Invoke((nint)args));
            // The show function runs before the call is recorded, so a body that throws in show
            // leaves no entry in Calls.
            Console.WriteLine($"  native {call.Method} on 0x{self:x}{(call.Argument is float a ? $"({a})" : "")} {show?.Invoke(self)}");
            Calls.Add(call);
            // Void methods have no result function and return zero.
            return result?.Invoke(self) ?? 0;
        });
}
