// Does the engine's part for a short scene: builds the objects, stands for touch input and the
// UI's event system, and runs frames through the stand-in's loop.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

static class Program
{
    static void Run(float seconds)
    {
        // Frames of 0.0625 s, a power of two, keep Time.time exact; Run(1) at 0.0625 runs 16
        // frames and stops at 1.0625.
        for (float end = Time.time + seconds; Time.time < end;) MonoBehaviour.Frame(0.0625f);
    }

    /// <summary>
    /// Instantiate names each copy after its original plus "(Clone)", so only copies are counted,
    /// never the originals.
    /// </summary>
    static int Copies(string name) => GameObject.Scene.Count(g => g.name == name + "(Clone)");

    static void Main()
    {
        var joystick = new GameObject("Joystick").AddComponent<ETCJoystick>();
        joystick.axisX.axisValue = joystick.axisY.axisValue = Input.Axes["Horizontal"] = Input.Axes["Vertical"] = 0.5f;
        new GameObject("Controller").AddComponent<JoystickController>();
        new GameObject("Log").AddComponent<LogManager>();
        new GameObject("Credits").AddComponent<credit>();
        var panel = new GameObject("HelpPanel");
        var help = new GameObject("Help").AddComponent<soundscript>();
        help.help = panel;
        new GameObject("Spawner").AddComponent<prefebInstantiate>().prefeb = new GameObject("Enemy");

        var planes = new[] { new GameObject("Plane1"), new GameObject("Plane2") };
        foreach (var plane in planes)
        {
            plane.AddComponent<WeaponController>().Missile = new GameObject(plane.name + "Missile");
            plane.AddComponent<FlightSystem>();
        }
        // Plane1 is inactive, so its FlightSystem never runs Start and its WeaponControl stays
        // null; the missile counts show which plane the button reached.
        planes[0].SetActive(false);
        var fire = new GameObject("Fire").AddComponent<Fire_OnButtonClick>();
        // The button's plane array is a non-public field, so reflection fills it; if no field is
        // named "fls", GetField gives null and SetValue throws.
        typeof(Fire_OnButtonClick).GetField("fls", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(fire, planes);

        // This first frame runs Start on every active behaviour, so the help panel state printed
        // next is the one Start left.
        MonoBehaviour.Frame(0.0625f);
        Console.WriteLine("Overlay still in the scene: " + GameObject.Scene.Any(g => g.name == "Log"));
        Console.Write("Help panel shown after Start: " + panel.activeSelf);
        help.Help();
        Console.Write(", after Help(): " + panel.activeSelf);
        help.BackHelp();
        Console.WriteLine(", after BackHelp(): " + panel.activeSelf);

        fire.OnPointerDown(null);
        Run(1);
        fire.OnPointerUp(null);
        Run(1);
        Console.WriteLine("Missiles launched by Plane1: " + Copies("Plane1Missile") + ", by Plane2: " + Copies("Plane2Missile"));

        // Passes the time left until 25 s, so the run ends at 25 however long the missile part
        // took.
        Run(25 - Time.time);
        Console.WriteLine("Enemies standing at " + Time.time + " s: " + Copies("Enemy"));
    }
}
