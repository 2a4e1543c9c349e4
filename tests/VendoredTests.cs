/*
 * Exercises the vendored helpers against the stub engine: the H_math helpers, the H_camera rig
 * with H_input, H_Gamepad and the Sample demo, A* heap, ending conditions, link nodes,
 * constraints, voxel spans and JSON converters, UI extensions, serialization surrogates, a
 * post-processing effect and sprite effects. Each test builds its own GameObjects, advances time
 * with Engine.Step or Engine.Run, and reads results through public members or, for private ones
 * (CamShk, m_Vertices), by reflection. Camera tests clear the static H_camera.CurCamera and add an
 * H_input on an "H_core" object before building cameras. Objects are often created inactive so
 * that fields are set before the components' Awake and OnEnable run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Pathfinding;
using Pathfinding.Serialization;
using Pathfinding.Voxels;
using SpriteColorFX;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using UnityStub;
using Xunit;

/// <summary>The vendored code the game carries: the H_* camera rig and its helpers, A* pieces, sprite effects, UI extensions.</summary>
public class VendoredTests : GameTest
{
    // ---------- H_math ----------

    [Fact]
    public void FlowAndFadeBringAValueToItsTargetWithoutOvershoot()
    {
        Engine.Step(); // one frame sets Time.deltaTime to 0.02 s
        float flowing = 0f;
        // With deltaTime at 0.02 s, 300 calls (six seconds of frames) bring the value to 8 within
        // three decimals; only the end value is checked, not how fast it gets there.
        for (int i = 0; i < 300; i++) H_math.Flow(ref flowing, 8f, 3, 4);
        Assert.Equal(8f, flowing, 3);

        float step = 0f;
        // The version without the time factor does not read deltaTime: from 0 toward 8 with the
        // same arguments one call lands exactly on 2.
        H_math.FlowNoTimeFactor(ref step, 8f, 3, 4);
        Assert.Equal(2f, step);

        // A fade moves at its speed per second and stops on the target.
        float fading = 0f;
        // 10 per second times the 0.02 s frame gives a step of 0.2.
        H_math.Fade(ref fading, 1f, 10f);
        Assert.Equal(0.2f, fading, 5);
        // Ten more steps would reach 2.2, but the value stops on the target 1.
        for (int i = 0; i < 10; i++) H_math.Fade(ref fading, 1f, 10f);
        Assert.Equal(1f, fading);
        // At 100 per second a step is 2, far more than the 0.5 gap down to 0.5, and the value
        // stops on the target going down as well.
        H_math.Fade(ref fading, 0.5f, 100f);
        Assert.Equal(0.5f, fading);
    }

    [Fact]
    public void LimitKeepsAValueInsideItsRange()
    {
        // One value below, one above and one inside the range 0 to 10, each passed to one of three
        // clamping methods.
        float low = -3f, high = 12f, inside = 4f;
        H_math.Limit(ref low, 0f, 10f);
        H_math.ClampValue(ref high, 0f, 10f);
        H_math.LimitRange(ref inside, 0f, 10f);
        Assert.Equal(0f, low);
        Assert.Equal(10f, high);
        Assert.Equal(4f, inside);
    }

    [Fact]
    public void AnglesTurnTheShortWayRound()
    {
        // From 0.1 rad to 2PI-0.1 rad the short way is backwards through 0.
        float who = 0.1f;
        // The gap is 2PI-0.2 forwards but only 0.2 backwards, so the 0.05 step is taken downwards;
        // the method returns the signed step and moves who from 0.1 to 0.05.
        float stepped = H_math.AngularInterpol_RAD_noTimeFactor(ref who, H_math.PI2 - 0.1f, 0.05f);
        Assert.Equal(-0.05f, stepped);
        Assert.Equal(0.05f, who, 5);
        // Within one step it lands on the target.
        Assert.Equal(0f, H_math.AngularInterpol_RAD_noTimeFactor(ref who, 0.07f, 0.05f));
        // From 0.05 to 0.07 the gap of 0.02 is smaller than the step, so who lands on 0.07 and the
        // returned step is 0.
        Assert.Equal(0.07f, who, 5);

        // In degrees, 350 flowing to 10 goes up through 360.
        Engine.Step(); // one frame sets Time.deltaTime to 0.02 s
        float deg = 350f;
        // From 350 the short way to 10 is twenty degrees upwards, so one flow step raises the
        // value; the test does not check whether it wraps past 360.
        H_math.AngularFlow_GRAD(ref deg, 10f, 3, 4);
        Assert.True(deg > 350f);
    }

    [Fact]
    public void SineTableIsFilledWhenTheComponentWakes()
    {
        // Adding the component runs its Awake, which fills the sine table used by RADsin, RADcos
        // and GRADsin below.
        new GameObject("math").AddComponent<H_math>();
        // The table is read by whole degrees, so the angles here sit just past one.
        float quarter = H_math.PI / 2f + 0.001f;
        Assert.Equal(1f, H_math.RADsin(quarter), 4);
        Assert.Equal(0.5f, H_math.RADcos(H_math.PI / 3f + 0.001f), 4);
        // GRADsin takes degrees and accepts negative angles: sin(-30 degrees) is -0.5.
        Assert.Equal(-0.5f, H_math.GRADsin(-30f), 4);
        // A positive turn is clockwise: (1,0) turned a quarter goes to (0,-1).
        float x = 1f, y = 0f;
        H_math.RotPointInLocalSpace_optSinCos(ref x, ref y, quarter);
        Assert.Equal(0f, x, 4);
        Assert.Equal(-1f, y, 4);
    }

    // ---------- H_camera, H_input, Sample ----------

    static H_camera MakeCamera(string name, bool initial)
    {
        // Components added to an inactive object wait for activation to wake, so InitialCamera and
        // InHand_Mode are set before H_camera initialises.
        var go = new GameObject(name);
        go.SetActive(false);
        go.AddComponent<Camera>();
        var cam = go.AddComponent<H_camera>();
        cam.InitialCamera = initial;
        cam.InHand_Mode = false;
        go.SetActive(true);
        return cam;
    }

    [Fact]
    public void CameraRigPutsTheCameraUnderAPivotZoomAhead()
    {
        // CurCamera is static and would otherwise still point at a camera from an earlier test.
        H_camera.CurCamera = null;
        new GameObject("H_core").AddComponent<H_input>();
        var go = new GameObject("mainCamera");
        go.SetActive(false);
        go.transform.position = new Vector3(1f, 2f, 3f);
        go.AddComponent<Camera>();
        var cam = go.AddComponent<H_camera>();
        cam.Zoom = 10f;
        go.SetActive(true);

        Assert.Same(cam.CamHolder.transform, go.transform.parent);
        // The holder sits at the camera's position pushed Zoom ahead on z: (1,2,3) plus (0,0,10)
        // gives (1,2,13), and the camera becomes its child.
        Assert.Equal(new Vector3(1f, 2f, 13f), cam.CamHolder.transform.position);
        Assert.Same(cam, H_camera.CurCamera);
    }

    [Fact]
    public void NumberKeysOfTheDemoSwitchCameras()
    {
        H_camera.CurCamera = null;
        new GameObject("H_core").AddComponent<H_input>();
        var main = MakeCamera("mainCamera", true);
        var view = MakeCamera("Cam_View", false);
        // A camera that is not the initial one starts with both its H_camera and its Camera
        // disabled.
        Assert.False(view.enabled);
        Assert.False(view.GetComponent<Camera>().enabled);

        var sample = new GameObject("sample").AddComponent<Sample>();
        // The demo scene holds the 3D cursor and the drifting truck.
        sample.Cursor3D = new GameObject("cursor");
        // Sample is given these two objects because the demo drives them every frame.
        sample.DriftingTruck = new GameObject("truck");
        Engine.Step();
        // One frame on Alpha2 makes the second camera current, enables it and its Camera, and
        // disables the main camera; the truck has turned meanwhile.
        Engine.PressKey("Alpha2");
        Engine.Step();

        Assert.Same(view, H_camera.CurCamera);
        Assert.True(view.enabled && view.GetComponent<Camera>().enabled);
        Assert.False(main.enabled || main.GetComponent<Camera>().enabled);
        Assert.NotEqual(Quaternion.identity, sample.DriftingTruck.transform.rotation);
    }

    [Fact]
    public void SpaceInTheDemoShakesTheCameraUntilTheShakeDiesDown()
    {
        H_camera.CurCamera = null;
        new GameObject("H_core").AddComponent<H_input>();
        var main = MakeCamera("mainCamera", true);
        var sample = new GameObject("sample").AddComponent<Sample>();
        sample.Cursor3D = new GameObject("cursor");
        sample.DriftingTruck = new GameObject("truck");
        // CamShk is private, so the shake amount is read through reflection.
        var shake = typeof(H_camera).GetField("CamShk", BindingFlags.NonPublic | BindingFlags.Instance);
        Engine.Step();
        Engine.PressKey("Space");
        Engine.Step();
        Assert.True((float)shake.GetValue(main) > 0f);
        // Three seconds later the shake has died down to exactly 0.
        Engine.Run(3f);
        Assert.Equal(0f, (float)shake.GetValue(main));
    }

    [Fact]
    public void KeyboardMovesTheCameraOnlyWhileAKeyIsHeld()
    {
        H_camera.CurCamera = null;
        new GameObject("H_core").AddComponent<H_input>();
        var main = MakeCamera("mainCamera", true);
        // Keyboard rotation and panning are on; the left stick's rotation is off so no stick input
        // steers the camera.
        main.Rot_By_Keyboard = main.Pan_By_Keyboard = main.Pan_2D = true;
        main.Rot_By_Gamepad_LStick = false;
        // The game paused: no FixedUpdate, and Update and LateUpdate steer the camera.
        Time.timeScale = 0f;
        // A yaw of 200 and a pitch of 10 inside a pitch limit of 70, so neither value is clamped.
        main.Rot_Z = 200f;
        main.Rot_Limited_X = true;
        main.Rot_Limit_X_value = 70f;
        main.Rot_X = 10f;
        // With no key held, two frames leave the yaw, pitch and both pan values unchanged.
        Engine.Step();
        float pitch = main.Rot_X, x = main.PaningX, y = main.PaningY;
        Engine.Step();
        Assert.Equal(pitch, main.Rot_X);
        Assert.Equal(200f, main.Rot_Z);
        Assert.Equal(10f, main.Rot_X % 360f, 3);
        Assert.Equal((x, y), (main.PaningX, main.PaningY));

        // One frame on each key of a pair: the first moves the value down, the second back by as much.
        void AssertOppositeSteps(string first, string second, Func<float> value)
        {
            // Each key is held for one frame; the step of the first must be negative, and after
            // the second the value is back at start, since value - start - step equals -step only
            // when value equals start.
            float start = value();
            Engine.PressKey(first);
            Engine.Step();
            float step = value() - start;
            Engine.PressKey(second);
            Engine.Step();
            Assert.True(step < 0f);
            Assert.Equal(-step, value() - start - step, 3);
        }
        // UpArrow lowers Rot_X and DownArrow raises it back; A lowers PaningX and D raises it
        // back, while PaningY stays put.
        AssertOppositeSteps("UpArrow", "DownArrow", () => main.Rot_X);
        AssertOppositeSteps("A", "D", () => main.PaningX);
        Assert.Equal(y, main.PaningY);
    }

    [Fact]
    public void AccelerometerChoiceSurvivesARestart()
    {
        H_input.Accelerometr_Tilt = 0.6f;
        // Turning the accelerometer off also zeroes its tilt.
        H_input.Set_Use_Accelerometr(false);
        Assert.Equal(0f, H_input.Accelerometr_Tilt);
        H_input.Set_Use_Accelerometr(true);

        // After Restart the static is forced to false, yet a new H_input sets it back to true, so
        // the earlier choice outlives the restart.
        Restart();
        H_input.Use_Accelerometr = false;
        new GameObject("H_core").AddComponent<H_input>();
        Assert.True(H_input.Use_Accelerometr);
    }

    [Fact]
    public void OwnCursorKeepsTheSystemCursorHidden()
    {
        var go = new GameObject("H_core");
        go.SetActive(false);
        // Use_Own_Cursor is set while the object is inactive, before H_input wakes.
        go.AddComponent<H_input>().Use_Own_Cursor = true;
        go.SetActive(true);
        H_input.Hide_Cursor();
        // Showing the cursor after hiding it clears HideCursor, but with the own cursor in use the
        // system cursor stays invisible.
        H_input.Show_Cursor();
        Assert.False(H_input.HideCursor);
        Assert.False(Cursor.visible);
    }

    [Fact]
    public void GamepadButtonReportsPressHoldAndRelease()
    {
        new GameObject("pad").AddComponent<H_Gamepad>();
        Engine.Step();
        // JoystickButton4 is the button that H_Gamepad reports as L1.
        Engine.PressKey("JoystickButton4");
        Engine.Step();
        // On the frame of the press both L1_KeyDown and L1_KeyDowned are set; on the next frame,
        // with the key no longer held, only L1_KeyUp is.
        Assert.True(H_Gamepad.L1_KeyDown && H_Gamepad.L1_KeyDowned);
        Engine.Step();
        Assert.True(H_Gamepad.L1_KeyUp);
        Assert.False(H_Gamepad.L1_KeyDown || H_Gamepad.L1_KeyDowned);
    }

    [Fact]
    public void SliderLabelShowsTheRoundedPercentage()
    {
        var go = new GameObject("label", typeof(Text));
        var label = go.AddComponent<ShowSliderValue>();
        // 0.456 is 45.6 percent, rounded to 46 in the label.
        label.UpdateLabel(0.456f);
        Assert.Equal("46%", go.GetComponent<Text>().text);
    }

    [Fact]
    public void TextureScrollWrapsAroundItsOffset()
    {
        var go = new GameObject("belt", typeof(MeshRenderer));
        var scroll = go.AddComponent<H_TexTranslating>();
        // Thirty units a second for one second would give offsets of 30 and -30; the offsets stay
        // between -1 and 1 yet are not zero.
        scroll.Speed = new Vector2(30f, -30f);
        Engine.Run(1f);
        Vector2 offset = go.GetComponent<Renderer>().material.GetTextureOffset("_MainTex");
        Assert.InRange(offset.x, -1f, 1f);
        Assert.InRange(offset.y, -1f, 1f);
        Assert.NotEqual(Vector2.zero, offset);
    }

    [Fact]
    public void RenderTextureModeDrawsEveryCameraIntoOneTextureBelowTheFinalCamera()
    {
        var final = new GameObject("final", typeof(Camera)).GetComponent<Camera>();
        var other = new GameObject("other", typeof(Camera)).GetComponent<Camera>();
        // The other camera's depth is 3; the final camera is then expected at 4, one above it.
        other.depth = 3f;
        var holder = new GameObject("buffer");
        // The holder is kept inactive until it has its MainCamera tag and finalRenderCam, so
        // RenderBufferControl wakes with both in place.
        holder.SetActive(false);
        holder.tag = "MainCamera";
        holder.AddComponent<Camera>();
        holder.AddComponent<RenderBufferControl>().finalRenderCam = final;
        holder.SetActive(true);

        Assert.NotNull(other.targetTexture);
        Assert.Same(other.targetTexture, holder.GetComponent<Camera>().targetTexture);
        Assert.Null(final.targetTexture);
        Assert.Equal(4f, final.depth);

        // Disabling the component takes the shared texture off the other cameras again.
        holder.GetComponent<RenderBufferControl>().enabled = false;
        Assert.Null(other.targetTexture);
    }

    // ---------- A* Pathfinding pieces ----------

    static PathNode Node(uint g, uint h, Vector3 at = default(Vector3))
    {
        // G stays 0 in the heap test, so the score F read back from Remove follows H alone; the
        // position is converted to Int3 for the graph node.
        return new PathNode { G = g, H = h, node = new PointNode(null) { position = (Int3)at } };
    }

    [Fact]
    public void OpenListHandsOutTheLowestScoreFirstAndGrows()
    {
        // A capacity of 2 holding nine items shows the heap grows; removal then yields 1, 5, 7,
        // 12, 20, 33, 50, 64, 90.
        var heap = new BinaryHeapM(2);
        uint[] scores = { 50, 7, 33, 12, 90, 1, 64, 20, 5 };
        foreach (uint f in scores) heap.Add(Node(0, f));
        Assert.Equal(scores.Length, heap.numberOfItems);

        var order = new List<uint>();
        while (heap.numberOfItems > 0) order.Add(heap.Remove().F);
        var sorted = new List<uint>(scores);
        sorted.Sort();
        Assert.Equal(sorted, order);
        // Adding null throws ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => heap.Add(null));
    }

    [Fact]
    public void ProximityEndingAcceptsNodesWithinItsDistance()
    {
        var path = ABPath.Construct(Vector3.zero, new Vector3(10f, 0f, 0f));
        var near = new EndingConditionProximity(path, 2f);
        // The end is (10,0,0) and the distance 2: a node at (8,0,0), exactly 2 away, is accepted,
        // and one at (7.9,0,0), 2.1 away, is not.
        Assert.True(near.TargetFound(Node(0, 0, new Vector3(8f, 0f, 0f))));
        Assert.False(near.TargetFound(Node(0, 0, new Vector3(7.9f, 0f, 0f))));

        // The exact condition accepts only the node set as path.endNode; another node at the same
        // position is refused, and a null path throws.
        var exact = new ABPathEndingCondition(path);
        var end = Node(0, 0);
        path.endNode = end.node;
        Assert.True(exact.TargetFound(end));
        Assert.False(exact.TargetFound(Node(0, 0)));
        Assert.Throws<ArgumentNullException>(() => new ABPathEndingCondition(null));
    }

    [Fact]
    public void LinkNodeCrossesToTheGraphNodeBeyondTheOtherEnd()
    {
        var here = new PointNode(null);
        var there = new PointNode(null);
        var a = new NodeLink3Node(null) { portalA = Vector3.left, portalB = Vector3.right };
        var b = new NodeLink3Node(null);
        // A chain here, a, b, there: a link node steps across its partner to the graph node on the
        // far side.
        a.connections = new GraphNode[] { here, b };
        b.connections = new GraphNode[] { a, there };

        Assert.Same(there, a.GetOther(here));
        var left = new List<Vector3>();
        var right = new List<Vector3>();
        // The portal from here through a gives a's portalA on the left and portalB on the right,
        // one point each.
        Assert.True(a.GetPortal(here, left, right, false));
        Assert.Equal(new[] { Vector3.left }, left);
        Assert.Equal(new[] { Vector3.right }, right);

        // A link node needs exactly two connections.
        Assert.Null(new NodeLink3Node(null).GetOther(here));
        // With no connections GetOther returns null; with three it throws.
        a.connections = new GraphNode[] { here, b, there };
        Assert.Throws<Exception>(() => a.GetOther(here));
    }

    [Fact]
    public void OffMeshLinkIsCrossedFromTheSideThePathEnters()
    {
        var link = new GameObject("link").AddComponent<NodeLink2>();
        link.end = new GameObject("end").transform;

        // Entering at the link's StartNode crosses from the link's own transform to its end, not
        // reversed.
        var forward = new RichSpecial().Initialize(link, link.StartNode);
        Assert.Same(link.transform, forward.first);
        Assert.Same(link.end, forward.second);
        Assert.False(forward.reverse);

        // Entering from any other node swaps the two ends and marks the crossing reversed.
        var backward = new RichSpecial().Initialize(link, new PointNode(null));
        Assert.Same(link.end, backward.first);
        Assert.Same(link.transform, backward.second);
        Assert.True(backward.reverse);

        // Returning the object to its pool clears its link.
        backward.OnEnterPool();
        Assert.Null(backward.nodeLink);
    }

    [Fact]
    public void PathConstraintFollowsTheStartNodesArea()
    {
        var constraint = PathNNConstraint.Default;
        Assert.True(constraint.constrainArea);
        // SetStart copies the start node's area, 4, into the constraint.
        constraint.SetStart(new PointNode(null) { Area = 4 });
        Assert.Equal(4, constraint.area);
        // A null start turns area constraining off but leaves the last area, 4, in place.
        constraint.SetStart(null);
        Assert.False(constraint.constrainArea);
        Assert.Equal(4, constraint.area);
    }

    [Fact]
    public void VoxelSpanKeepsEachNeighbourConnectionApart()
    {
        var span = new CompactVoxelSpan(3, 5);
        span.SetConnection(0, 10);
        // A value past 63 keeps only its low six bits, so 70 reads back as 6, while 63 is kept
        // whole.
        span.SetConnection(1, 70);
        span.SetConnection(3, 63);
        Assert.Equal(10, span.GetConnection(0));
        Assert.Equal(6, span.GetConnection(1));
        Assert.Equal(63, span.GetConnection(3));
        // Rewriting direction 0 leaves direction 1's 6 as it was.
        span.SetConnection(0, 1);
        Assert.Equal(1, span.GetConnection(0));
        Assert.Equal(6, span.GetConnection(1));
    }

    // ---------- graph serialization converters ----------

    static T RoundTrip<T>(Pathfinding.Serialization.JsonFx.JsonConverter converter, T value)
    {
        // Each round trip first checks that the converter claims the type, then writes the value
        // and reads the written form back.
        Assert.True(converter.CanConvert(typeof(T)));
        return (T)converter.ReadJson(typeof(T), converter.WriteJson(typeof(T), value));
    }

    [Fact]
    public void ConvertersWriteValuesThatReadBackTheSame()
    {
        var bounds = new Bounds(new Vector3(1f, 2f, 3f), new Vector3(4f, 6f, 8f));
        Assert.Equal(bounds, RoundTrip(new BoundsConverter(), bounds));

        var m = new Matrix4x4();
        m[0] = 1f; m[3] = 5f; m[12] = -2f;
        Assert.Equal(m, RoundTrip(new MatrixConverter(), m));

        // Layer 9's mask, 512, comes back as the same value.
        Assert.Equal(1 << 9, RoundTrip(new LayerMaskConverter(), (LayerMask)(1 << 9)).value);

        var guid = new Pathfinding.Util.Guid("0f8fad5b-d9cb-469f-a165-70867728950e");
        Assert.Equal(guid.ToString(), RoundTrip(new GuidConverter(), guid).ToString());

        // A converter refuses a type it is not written for.
        Assert.False(new BoundsConverter().CanConvert(typeof(Vector3)));
    }

    [Fact]
    public void MatrixWithTheWrongNumberOfValuesReadsAsEmpty()
    {
        // Three values instead of the sixteen a 4x4 matrix holds read back as a default Matrix4x4.
        var read = new MatrixConverter().ReadJson(typeof(Matrix4x4), new Dictionary<string, object> { { "values", new float[3] } });
        Assert.Equal(new Matrix4x4(), read);
    }

    [Fact]
    public void SceneObjectReferenceIsWrittenByIdAndFoundAgain()
    {
        var converter = new UnityObjectConverter();
        var target = new GameObject("door");
        var body = target.AddComponent<BoxCollider>();

        // Writing the component leaves a UnityReferenceHelper on its GameObject, and reading the
        // written form returns that same component; a GameObject round trips the same way.
        var saved = converter.WriteJson(typeof(BoxCollider), body);
        Assert.NotNull(target.GetComponent<UnityReferenceHelper>());
        Assert.Same(body, converter.ReadJson(typeof(BoxCollider), saved));
        Assert.Same(target, converter.ReadJson(typeof(GameObject), converter.WriteJson(typeof(GameObject), target)));

        // A null reference is written and read back as null.
        var none = converter.WriteJson(typeof(GameObject), null);
        Assert.Null(converter.ReadJson(typeof(GameObject), none));
    }

    // ---------- UI Extensions ----------

    class DiamondProbe : DiamondGraph
    {
        /// <summary>
        /// Exposes the protected OnPopulateMesh so the test can build the mesh directly.
        /// </summary>
        public void Build(VertexHelper vh) { OnPopulateMesh(vh); }
    }

    static List<UIVertex> Vertices(VertexHelper vh)
    {
        // VertexHelper keeps its vertices in a private list, read here by reflection.
        return (List<UIVertex>)typeof(VertexHelper).GetField("m_Vertices", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vh);
    }

    [Fact]
    public void DiamondGraphPlacesItsFourCornersByItsValues()
    {
        var graph = new GameObject("diamond", typeof(RectTransform)).AddComponent<DiamondProbe>();
        graph.rectTransform.sizeDelta = new Vector2(200f, 200f);
        // On a 200 by 200 rect each corner lies up to 100 from the centre: a=0.5 gives x -50 and
        // b=1 gives y 100; c=3 is clamped to 1, giving x 100, and d=-1 to 0, giving the centre.
        graph.a = 0.5f; graph.b = 1f; graph.c = 3f; graph.d = -1f;
        var vh = new VertexHelper();
        graph.Build(vh);

        var v = Vertices(vh);
        Assert.Equal(4, v.Count);
        Assert.Equal(new Vector3(-50f, 0f, 0f), v[0].position);
        Assert.Equal(new Vector3(0f, 100f, 0f), v[1].position);
        // Values are kept between 0 and 1.
        Assert.Equal(new Vector3(100f, 0f, 0f), v[2].position);
        Assert.Equal(Vector3.zero, v[3].position);
        // The clamped values are written back to the fields, not only used for the mesh.
        Assert.Equal(1f, graph.c);
        Assert.Equal(0f, graph.d);
    }

    [Fact]
    public void RaycastMaskOnAnUnreadableTextureStopsFiltering()
    {
        var go = new GameObject("mask", typeof(RectTransform), typeof(Image));
        ((RectTransform)go.transform).sizeDelta = new Vector2(10f, 10f);
        // The sprite has only a rect, no readable texture behind it.
        go.GetComponent<Image>().sprite = new Sprite { rect = new Rect(0f, 0f, 10f, 10f) };
        var mask = go.AddComponent<RaycastMask>();
        Engine.Step();

        // The hit test answers false, and one frame later the RaycastMask component is gone from
        // the object.
        Assert.False(mask.IsRaycastLocationValid(Vector2.zero, null));
        Engine.Step();
        Assert.Null(go.GetComponent<RaycastMask>());
    }

    [Fact]
    public void SurrogatesSaveAndRestoreVectorsAndRotations()
    {
        // Each surrogate writes a value into a SerializationInfo, and a fresh surrogate rebuilds
        // from it a value equal to the original.
        var info = new SerializationInfo(typeof(Vector4), new FormatterConverter());
        var v4 = new Vector4(1f, 2f, 3f, 4f);
        new Vector4Surrogate().GetObjectData(v4, info, default(StreamingContext));
        Assert.Equal(v4, new Vector4Surrogate().SetObjectData(new Vector4(), info, default(StreamingContext), null));

        var qinfo = new SerializationInfo(typeof(Quaternion), new FormatterConverter());
        var q = new Quaternion(0.1f, 0.2f, 0.3f, 0.9f);
        new QuaternionSurrogate().GetObjectData(q, qinfo, default(StreamingContext));
        Assert.Equal(q, new QuaternionSurrogate().SetObjectData(Quaternion.identity, qinfo, default(StreamingContext), null));
    }

    // ---------- post-processing and sprite effects ----------

    [Fact]
    public void GrainRunsOnlyWithSomeIntensity()
    {
        var grain = new Grain();
        // With the default intensity the effect is off; an intensity of 0.3 turns it on, and
        // clearing its enabled setting turns it off again.
        Assert.False(grain.IsEnabledAndSupported(null));
        grain.intensity.value = 0.3f;
        Assert.True(grain.IsEnabledAndSupported(null));
        grain.enabled.value = false;
        Assert.False(grain.IsEnabledAndSupported(null));
    }

    [Fact]
    public void HologramEffectSwapsTheImageMaterialWhileEnabled()
    {
        var go = new GameObject("holo", typeof(Image));
        var fx = go.AddComponent<_2dxFX_Hologram3>();
        var image = go.GetComponent<Image>();
        // Adding the effect gives the Image a material with the hologram shader at once.
        Assert.Equal("2DxFX/Standard/Hologram3", image.material.shader.name);

        fx._Alpha = 0.25f;
        fx.Distortion = 2f;
        Engine.Step();
        // An _Alpha of 0.25 reaches the material as 1 - 0.25 = 0.75 after a frame; Distortion goes
        // through unchanged.
        Assert.Equal(0.75f, image.material.GetFloat("_Alpha"));
        Assert.Equal(2f, image.material.GetFloat("_Distortion"));

        fx.enabled = false;
        // Disabling the effect puts the Image back on the Sprites/Default shader.
        Assert.Equal("Sprites/Default", image.material.shader.name);
    }

    [Fact]
    public void ForcedMaterialReplacesTheEffectsOwnUntilRemoved()
    {
        var go = new GameObject("pixel", typeof(Image));
        // Created inactive so ForceMaterial is in place before the effect first runs; the Image
        // then uses the forced material, given the effect's shader.
        go.SetActive(false);
        var fx = go.AddComponent<_2dxFX_Pixel8bitsBW>();
        var forced = new Material();
        fx.ForceMaterial = forced;
        go.SetActive(true);
        var image = go.GetComponent<Image>();
        Assert.Same(forced, image.material);
        Assert.Equal("2DxFX/Standard/Pixel8bitsBW", forced.shader.name);

        fx._Size = 4f;
        Engine.Step();
        Assert.Equal(0f, forced.GetFloat("_Size"));

        // Clearing ForceMaterial gives the Image a different material with the same shader after a
        // frame.
        fx.ForceMaterial = null;
        Engine.Step();
        Assert.NotSame(forced, image.material);
        Assert.Equal("2DxFX/Standard/Pixel8bitsBW", image.material.shader.name);
    }

    [Fact]
    public void RadialColourShiftDrivesItsSpriteMaterialAndRestoresTheDefault()
    {
        var go = new GameObject("shift", typeof(SpriteRenderer));
        var fx = go.AddComponent<SpriteColorShiftRadial>();
        var sprite = go.GetComponent<SpriteRenderer>();
        // The sprite's shared material is named after the effect's shader.
        Assert.Equal("Sprite/SpriteColorShiftRadial", sprite.sharedMaterial.name);

        fx.strength = 5f;
        fx.noiseSpeed = 2f;
        Engine.Step();
        // A strength of 5 reaches the shader as 0.5 and a noise speed of 2 as 0.01.
        Assert.Equal(0.5f, sprite.sharedMaterial.GetFloat(SpriteColorHelper.ShaderStrengthParam), 5);
        Assert.Equal(0.01f, sprite.sharedMaterial.GetFloat("_NoiseSpeed"), 5);

        fx.enabled = false;
        // Disabling the effect restores the sprite's default shader.
        Assert.Equal("Sprites/Default", sprite.sharedMaterial.shader.name);
    }

    [Fact]
    public void ColourRampSendsItsSettingsWithTheScrollKeptInRange()
    {
        var go = new GameObject("ramp", typeof(Image));
        var fx = go.AddComponent<SpriteColorRamp>();
        var image = go.GetComponent<Image>();
        Assert.Equal("Sprite/SpriteColorRamp", image.material.name);

        fx.uvScroll = 2.5f;
        fx.invertLum = true;
        Engine.Step();
        // A scroll of 2.5 is sent as 1, an inverted luminance as -1, and the gamma setting, left
        // untouched, reads 1.2.
        Assert.Equal(1f, image.material.GetFloat(SpriteColorHelper.ShaderUVScrollParam));
        Assert.Equal(-1f, image.material.GetFloat(SpriteColorHelper.ShaderInvertLumParam));
        Assert.Equal(1.2f, image.material.GetFloat(SpriteColorHelper.ShaderGammaCorrectParam), 5);
    }
}
