// One test per job of the plan, through the proxies of src/ as the example's host joins them.
using Dreamteck.Splines;
using Dreamteck.Splines.Examples;
using Dreamteck.Splines.Primitives;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds one proxy and sets its fields through properties. It checks the values both
/// through the proxy and raw from native memory by field name, then calls its methods and checks
/// the newest recorded host call.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Every test reads and counts the shared Host.Calls list, so the assembly turns off parallel
    /// test runs to keep calls from different tests from interleaving.
    /// </summary>
    public JobTests() => Host.Declare();

    /// <summary>
    /// Compares only the method name and self pointer of the newest entry in Host.Calls; its other
    /// value and any earlier calls are not checked.
    /// </summary>
    static void AssertLastCall(string method, nint self) => Assert.Equal((method, self), (Host.Calls[^1].Method, Host.Calls[^1].Self));

    [Fact]
    public void TrainCameraWritesFieldsAndRunsItsMethods()
    {
        var camera = new TrainCamera();
        var target = new GameObject("target").transform;
        camera.target = target;
        camera.offset = new Vector3(1, 2, 3);
        camera.speed = 4f;
        Assert.Same(target, camera.target);
        // The property returns the same Transform instance, while the native slot named target
        // holds that transform's pointer.
        Assert.Equal(target.Pointer, NativeRuntime.Read<nint>(camera.Pointer, "target"));
        // A struct field is read back whole as a Vector3; checking z = 3 shows that all three
        // floats were written.
        Assert.Equal(3f, NativeRuntime.Read<Vector3>(camera.Pointer, "offset").z);
        Assert.Equal(4f, NativeRuntime.Read<float>(camera.Pointer, "speed"));
        camera.Awake();
        AssertLastCall("TrainCamera.Awake", camera.Pointer);
        camera.LateUpdate();
        AssertLastCall("TrainCamera.LateUpdate", camera.Pointer);
    }

    [Fact]
    public void URLButtonStoresANativeStringAndClicks()
    {
        var button = new URLButton();
        button.url = "https://example.com/a";
        // The url field holds a pointer to a native string; turning it back into managed text, and
        // reading the property, both give the original url.
        Assert.Equal("https://example.com/a", IL2CPP.Il2CppStringToManaged(NativeRuntime.Read<nint>(button.Pointer, "url")));
        Assert.Equal("https://example.com/a", button.url);
        // The url is set first; ErrorPathTests shows that Click with no url throws instead of
        // recording this call.
        button.Click();
        AssertLastCall("URLButton.Click", button.Pointer);
    }

    [Fact]
    public void BallCameraWritesFieldsAndRunsItsMethods()
    {
        var ball = new BallCamera();
        var projector = new SplineProjector();
        ball.projector = projector;
        ball.positionSpeed = 2f;
        ball.rotationOffset = new Vector3(5, 6, 7);
        Assert.Same(projector, ball.projector);
        Assert.Equal(2f, NativeRuntime.Read<float>(ball.Pointer, "positionSpeed"));
        Assert.Equal(6f, NativeRuntime.Read<Vector3>(ball.Pointer, "rotationOffset").y);
        ball.Awake();
        AssertLastCall("BallCamera.Awake", ball.Pointer);
        ball.FixedUpdate();
        AssertLastCall("BallCamera.FixedUpdate", ball.Pointer);
    }

    [Fact]
    public void AddForceAlongPathWritesFieldsAndRunsItsMethods()
    {
        var push = new AddForceAlongPath();
        // The Rigidbody is made through a GameObject so that it has a gameObject, as a component
        // added by the host would.
        var body = new GameObject("body").AddComponent<Rigidbody>();
        push.force = 7f;
        push.rb = body;
        Assert.Same(body, push.rb);
        Assert.Equal(7f, NativeRuntime.Read<float>(push.Pointer, "force"));
        push.Start();
        AssertLastCall("AddForceAlongPath.Start", push.Pointer);
        push.Update();
        AssertLastCall("AddForceAlongPath.Update", push.Pointer);
    }

    [Fact]
    public void CameraSmoothRotationWritesFieldsAndRunsItsMethods()
    {
        var rotation = new CameraSmoothRotation();
        var follower = new SplineFollower();
        rotation.damp = 0.5f;
        rotation.follower = follower;
        Assert.Same(follower, rotation.follower);
        // A reference field stores the follower's pointer, and the property maps that pointer back
        // to the same proxy.
        Assert.Equal(follower.Pointer, NativeRuntime.Read<nint>(rotation.Pointer, "follower"));
        Assert.Equal(0.5f, NativeRuntime.Read<float>(rotation.Pointer, "damp"));
        rotation.Start();
        AssertLastCall("CameraSmoothRotation.Start", rotation.Pointer);
        rotation.Update();
        AssertLastCall("CameraSmoothRotation.Update", rotation.Pointer);
    }

    [Fact]
    public void SetMaterialColorKeepsEachColour()
    {
        var material = new SetMaterialColor();
        var colors = new[] { new Color(1, 0, 0, 1), new Color(0, 0.5f, 0, 1) };
        material.colors = new Il2CppStructArray<Color>(colors);
        material.rend = new SplineRenderer();
        // The native field points to an array whose elements equal the input colours in order, and
        // indexing the proxy array returns the same second colour.
        Assert.Equal(colors, NativeRuntime.ReadArray<Color>(NativeRuntime.Read<nint>(material.Pointer, "colors")));
        Assert.Equal(colors[1], material.colors[1]);
        material.Start();
        AssertLastCall("SetMaterialColor.Start", material.Pointer);
    }

    [Fact]
    public void LineWritesFieldsAndRunsItsOverrides()
    {
        var line = new Line();
        line.mirror = true;
        line.length = 3f;
        line.segments = 8;
        Assert.True(NativeRuntime.Read<bool>(line.Pointer, "mirror"));
        Assert.Equal(3f, NativeRuntime.Read<float>(line.Pointer, "length"));
        // Segments is checked only through the property, while mirror and length are read raw.
        Assert.Equal(8, line.segments);
        // Line reports type 3 here; ErrorPathTests expects the same value when Line is called
        // through a base SplinePrimitive wrapper.
        Assert.Equal((Spline.Type)3, line.GetSplineType());
        line.Generate();
        AssertLastCall("Line.Generate", line.Pointer);
    }

    [Fact]
    public void StarWritesFieldsAndRunsItsOverrides()
    {
        var star = new Star();
        star.radius = 2f;
        star.depth = 0.5f;
        star.sides = 6;
        Assert.Equal(2f, NativeRuntime.Read<float>(star.Pointer, "radius"));
        Assert.Equal(0.5f, star.depth);
        Assert.Equal(6, NativeRuntime.Read<int>(star.Pointer, "sides"));
        Assert.Equal((Spline.Type)1, star.GetSplineType());
        star.Generate();
        AssertLastCall("Star.Generate", star.Pointer);
    }

    [Fact]
    public void ChildDividerSpreadsFollowersInHierarchyOrder()
    {
        // Root holds follower 0 and the divider. A and B are children of root in that order, and
        // A.1 is a child of A that is created after B.
        var root = new GameObject("root");
        var followers = new[] { root.AddComponent<SplineFollower>(), null, null, null };
        var divider = root.AddComponent<ChildDivider>();
        var a = new GameObject("A");
        a.transform.parent = root.transform;
        followers[1] = a.AddComponent<SplineFollower>();
        var b = new GameObject("B");
        b.transform.parent = root.transform;
        followers[3] = b.AddComponent<SplineFollower>();
        var a1 = new GameObject("A.1");
        a1.transform.parent = a.transform;
        // GetComponentsInChildren takes a node's own components first and then goes depth first,
        // so the order is root, A, A.1, B even though A.1 was made last; the array indices follow
        // that order.
        followers[2] = a1.AddComponent<SplineFollower>();

        // The same result must come from the engine's Start message and from the editor command,
        // each run in turn on the same hierarchy.
        foreach (var deliver in new System.Action[] { () => root.SendMessage("Start"), () => ContextMenuAttribute.Run(divider, "Setup Children") })
        {
            // Records the list length so that only the calls from this delivery are compared.
            var first = Host.Calls.Count;
            deliver();
            // The slice must match exactly, with no extra calls: follower i restarts at i over the
            // four followers, so A.1 at index 2 gets 2 / 4 = 0.5 and B gets 0.75.
            Assert.Equal(
                new[] { new Host.Call("SplineFollower.Restart", followers[0].Pointer, 0f), new("SplineFollower.Restart", followers[1].Pointer, 0.25f), new("SplineFollower.Restart", followers[2].Pointer, 0.5f), new("SplineFollower.Restart", followers[3].Pointer, 0.75f) },
                Host.Calls.GetRange(first, Host.Calls.Count - first));
        }
    }
}
