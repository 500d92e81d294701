/*
 * Each test builds objects in the static scene, steps them with MonoBehaviour.Frame and checks the
 * result. The constructor clears the scene before each test, but the clock, the set of started
 * behaviours and pending invokes carry over, so each timing check counts from the frames its own
 * test runs.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class: the stand-in's scene and clock are static, so these tests run one after another.
public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this runs before every test and drops the
    /// objects earlier tests left behind.
    /// </summary>
    public GameTests() => GameObject.Scene.Clear();

    /// <summary>
    /// Counts only clones at one x position: the spawner stands at x 5, while planes keep the
    /// default position of 0.
    /// </summary>
    static int Copies(string name, float x) => GameObject.Scene.Count(g => g.name == name + "(Clone)" && g.transform.position.x == x);

    static void Joystick(float x, float y)
    {
        var joy = new GameObject("Joystick").AddComponent<ETCJoystick>();
        joy.axisX.axisValue = x;
        joy.axisY.axisValue = y;
        new GameObject("Controller").AddComponent<JoystickController>();
    }

    [Fact]
    public void JoystickAxesAreInvertedAndTouchIsKept()
    {
        Joystick(0.5f, -0.25f);
        // One frame runs Start and Update before the static JoystickController.inter is read.
        MonoBehaviour.Frame(1);
        Assert.Equal(-0.5f, JoystickController.inter.GetJoystickAxisX());
        Assert.Equal(0.25f, JoystickController.inter.GetJoystickAxisY());
        JoystickController.inter.OnTouch(true);
        Assert.True(JoystickController.OnTouchDown);
        JoystickController.inter.OnTouch(false);
        Assert.False(JoystickController.OnTouchDown);
    }

    [Fact]
    public void OverlayShowsAxesForOneFrame()
    {
        Joystick(1, 0.5f);
        Input.Axes["Horizontal"] = 0.75f;
        Input.Axes["Vertical"] = -1;
        var overlay = new GameObject("Log");
        overlay.AddComponent<LogManager>();
        var output = new StringWriter();
        System.Console.SetOut(output);
        MonoBehaviour.Frame(1);
        Assert.Equal("0.75：Horizontal\n-1：Vertical\nFalse：OnTouchDown\n-1GetJoystickAxisX\n-0.5GetJoystickAxisY\n", output.ToString());
        // Frame removes objects marked by Destroy at its end, so after one frame the overlay is
        // gone.
        Assert.DoesNotContain(overlay, GameObject.Scene);
    }

    [Fact]
    public void SpawnerMakesACopyEveryTwelveSeconds()
    {
        var spawner = new GameObject("Spawner");
        spawner.transform.position = new Vector3(5, 0, 0);
        spawner.AddComponent<prefebInstantiate>().prefeb = new GameObject("Enemy");
        for (int second = 0; second <= 24; second++)
        {
            MonoBehaviour.Frame(1);
            // second / 12 is integer division: frames 0 to 11 expect 1 copy, 12 to 23 expect 2,
            // and frame 24 expects 3.
            Assert.Equal(1 + second / 12, Copies("Enemy", 5));
        }
    }

    [Fact]
    public void HelpPanelIsHiddenThenToggled()
    {
        var panel = new GameObject("Help");
        var sound = new GameObject("Sound").AddComponent<soundscript>();
        sound.help = panel;
        MonoBehaviour.Frame(1);
        Assert.False(panel.activeSelf);
        sound.Help();
        Assert.True(panel.activeSelf);
        sound.BackHelp();
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void HeldButtonFiresTheActivePlaneAtItsFireRate()
    {
        var planes = new[] { new GameObject("Plane0"), new GameObject("Plane1") };
        foreach (var plane in planes)
        {
            plane.AddComponent<WeaponController>().Missile = new GameObject(plane.name + "Missile");
            plane.AddComponent<FlightSystem>();
        }
        // An inactive object's behaviours never get Start or Update, so Plane0 must launch
        // nothing.
        planes[0].SetActive(false);
        var button = new GameObject("Fire").AddComponent<Fire_OnButtonClick>();
        typeof(Fire_OnButtonClick).GetField("fls", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(button, planes);

        button.OnPointerDown(null);
        // Sixteen frames of 0.0625 s hold the button for one second; with FireRate 0.25 a launch
        // fits at frames 0, 4, 8 and 12, giving the 4 expected.
        for (int frame = 0; frame < 16; frame++) MonoBehaviour.Frame(0.0625f);
        button.OnPointerUp(null);
        // Another second after release shows that launching stops when the button is up.
        for (int frame = 0; frame < 16; frame++) MonoBehaviour.Frame(0.0625f);
        Assert.Equal(4, Copies("Plane1Missile", 0));
        Assert.Equal(0, Copies("Plane0Missile", 0));
    }
}
