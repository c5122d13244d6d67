// Starts the library as the game would: the host declares its native classes, then each job runs
// through the proxies of src/ and prints what comes back.
using System;
using Dreamteck.Splines;
using Dreamteck.Splines.Examples;
using Dreamteck.Splines.Primitives;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

// Declare runs first so that the proxies' static constructors find their native classes and method
// tokens. Jobs J1 to J8 each set fields through a proxy, read them back, and call native methods
// whose bodies print the fields as stored natively. J9 builds a GameObject tree with
// SplineFollower components and uses the call log in Host.Calls to show which followers each
// delivery restarted and where.
Host.Declare();

Console.WriteLine("J1 TrainCamera");
var train = new TrainCamera();
var target = new GameObject("target").transform;
var cameraTransform = new GameObject("camera").transform;
train.target = target;
train.trs = cameraTransform;
train.offset = new Vector3(0, 2, -5);
train.speed = 3.5f;
Console.WriteLine($"  read back: target is same wrapper={train.target == target} trs is same wrapper={train.trs == cameraTransform} offset={train.offset} speed={train.speed}");
train.Awake();
train.LateUpdate();

Console.WriteLine("J2 URLButton");
var button = new URLButton();
button.url = "https://example.com/splines";
Console.WriteLine($"  read back: url={button.url}");
button.Click();
// With the url cleared, the next Click's native body throws, and the error surfaces here as an
// Il2CppException carrying that body's message.
button.url = null;
try
{
    button.Click();
}
catch (Il2CppException e)
{
    Console.WriteLine($"  Click with no url threw {e.GetType().Name}: {e.Message}");
}

Console.WriteLine("J3 BallCamera");
var ball = new BallCamera();
// The same Rigidbody and projector are reused by J4.
var body = new GameObject("ball").AddComponent<Rigidbody>();
var projector = new SplineProjector();
ball.rb = body;
ball.projector = projector;
ball.positionSpeed = 4f;
ball.offset = new Vector3(0, 1, -3);
ball.rotationSpeed = 2f;
ball.rotationOffset = new Vector3(10, 0, 0);
ball.trs = cameraTransform;
Console.WriteLine($"  read back: rb={ball.rb == body} projector={ball.projector == projector} positionSpeed={ball.positionSpeed} offset={ball.offset} rotationSpeed={ball.rotationSpeed} rotationOffset={ball.rotationOffset} trs={ball.trs == cameraTransform}");
ball.Awake();
ball.FixedUpdate();

Console.WriteLine("J4 AddForceAlongPath");
var push = new AddForceAlongPath();
push.force = 9.5f;
push.rb = body;
push.projector = projector;
Console.WriteLine($"  read back: force={push.force} rb={push.rb == body} projector={push.projector == projector}");
push.Start();
push.Update();

Console.WriteLine("J5 CameraSmoothRotation");
var rotation = new CameraSmoothRotation();
var follower = new SplineFollower();
rotation.damp = 0.3f;
rotation.follower = follower;
rotation.trs = cameraTransform;
Console.WriteLine($"  read back: damp={rotation.damp} follower={rotation.follower == follower} trs={rotation.trs == cameraTransform}");
rotation.Start();
rotation.Update();

Console.WriteLine("J6 SetMaterialColor");
var material = new SetMaterialColor();
var renderer = new SplineRenderer();
// The managed colors are copied into a new native array, which is then read back element by
// element.
material.colors = new Il2CppStructArray<Color>(new[] { new Color(1, 0, 0, 1), new Color(0, 1, 0, 0.5f), new Color(0, 0, 1, 0.25f) });
material.rend = renderer;
for (var i = 0; i < material.colors.Length; i++)
    Console.WriteLine($"  read back: colors[{i}]={material.colors[i]}");
Console.WriteLine($"  read back: rend={material.rend == renderer}");
material.Start();

Console.WriteLine("J7 Line");
var line = new Line();
line.mirror = true;
line.length = 2.5f;
line.segments = 6;
Console.WriteLine($"  read back: mirror={line.mirror} length={line.length} segments={line.segments}");
Console.WriteLine($"  GetSplineType={(int)line.GetSplineType()}");
line.Generate();

Console.WriteLine("J8 Star");
var star = new Star();
star.radius = 1.5f;
star.depth = 0.4f;
star.sides = 5;
Console.WriteLine($"  read back: radius={star.radius} depth={star.depth} sides={star.sides}");
Console.WriteLine($"  GetSplineType={(int)star.GetSplineType()}");
star.Generate();

Console.WriteLine("J9 ChildDivider");
var root = new GameObject("root");
root.AddComponent<SplineFollower>();
var divider = root.AddComponent<ChildDivider>();
// Builds root with children A and B, each with a follower, and a grandchild A.1 under A.
foreach (var (name, parent) in new[] { ("A", root), ("B", root) })
{
    var child = new GameObject(name);
    child.transform.parent = parent.transform;
    child.AddComponent<SplineFollower>();
    if (name == "A")
    {
        var grandchild = new GameObject("A.1");
        grandchild.transform.parent = child.transform;
        grandchild.AddComponent<SplineFollower>();
    }
}
// Records the Calls count, runs the action, then maps each new call's object pointer back to its
// SplineFollower through the object pool to print its GameObject name and the restart position.
void Deliver(string what, Action action)
{
    var first = Host.Calls.Count;
    Console.WriteLine($"  {what}");
    action();
    for (var i = first; i < Host.Calls.Count; i++)
        Console.WriteLine($"    {Il2CppObjectPool.Get<SplineFollower>(Host.Calls[i].Self).gameObject.name} restarted at {Host.Calls[i].Argument}");
    // Zero when the action made no native calls.
    Console.WriteLine($"    {Host.Calls.Count - first} calls");
}
Deliver("engine Start on root (root, A, A.1, B)", () => root.SendMessage("Start"));
Deliver("context menu \"Setup Children\"", () => ContextMenuAttribute.Run(divider, "Setup Children"));
// A ChildDivider on a GameObject with no followers shows what both deliveries do in that case.
var lonely = new GameObject("no followers").AddComponent<ChildDivider>();
Deliver("engine Start and \"Setup Children\" on a GameObject with no followers", () =>
{
    lonely.gameObject.SendMessage("Start");
    ContextMenuAttribute.Run(lonely, "Setup Children");
});
