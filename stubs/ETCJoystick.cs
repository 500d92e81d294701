// Stand-in for the on-screen joystick control: the host sets each axis's value in place of touch input.
using UnityEngine;

public class ETCJoystick : MonoBehaviour
{
    public class Axis { public float axisValue; }
    public Axis axisX = new Axis(), axisY = new Axis();
}
