// The rules and error paths that the jobs rest on.
using Dreamteck.Splines;
using Dreamteck.Splines.Examples;
using Dreamteck.Splines.Primitives;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;
using Xunit;

public class ErrorPathTests
{
    /// <summary>
    /// xUnit creates a new instance for every Fact, so Host.Declare runs again before each test.
    /// </summary>
    public ErrorPathTests() => Host.Declare();

    [Fact]
    public void NativeExceptionComesBackAsManagedWithItsMessage()
    {
        var button = new URLButton();
        // Click on a button whose url was never set must come back as an Il2CppException whose
        // message is the native text unchanged.
        var error = Assert.Throws<Il2CppException>(button.Click);
        Assert.Equal("URLButton has no url to open", error.Message);
    }

    [Fact]
    public void ReferenceFieldsReadNullWhenZeroAndOneWrapperPerObject()
    {
        var ball = new BallCamera();
        Assert.Null(ball.rb);
        Assert.Null(ball.projector);
        var projector = new SplineProjector();
        ball.projector = projector;
        var push = new AddForceAlongPath();
        push.projector = ball.projector;
        // Copying the field from one object to another gives back the very instance assigned, and
        // the pool lookup by pointer returns that same instance.
        Assert.Same(projector, push.projector);
        Assert.Same(projector, Il2CppObjectPool.Get<SplineProjector>(projector.Pointer));
        // Clearing the field makes it read as null again.
        ball.projector = null;
        Assert.Null(ball.projector);
    }

    [Fact]
    public void VirtualLookupRunsTheObjectsOwnOverride()
    {
        var line = new Line();
        var star = new Star();
        // Both objects are wrapped as the base SplinePrimitive, yet each returns its own type
        // value, so the call follows the object and not the wrapper.
        Assert.Equal((Spline.Type)3, new SplinePrimitive(line.Pointer).GetSplineType());
        Assert.Equal((Spline.Type)1, new SplinePrimitive(star.Pointer).GetSplineType());
        new SplinePrimitive(star.Pointer).Generate();
        Assert.Equal(("Star.Generate", star.Pointer), (Host.Calls[^1].Method, Host.Calls[^1].Self));
    }

    [Fact]
    public void ChildDividerWithNoFollowersCallsNothing()
    {
        var divider = new GameObject("empty").AddComponent<ChildDivider>();
        var before = Host.Calls.Count;
        divider.gameObject.SendMessage("Start");
        ContextMenuAttribute.Run(divider, "Setup Children");
        // With no SplineFollower anywhere, neither the Start message nor the menu command adds a
        // recorded call.
        Assert.Equal(before, Host.Calls.Count);
    }
}
