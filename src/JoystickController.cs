/*
 * Awake stores a static instance, and Start finds the object named Joystick to get its
 * ETCJoystick, so the axis getters work only after Start. OnTouch stores a shared static touch
 * flag.
 */
using UnityEngine;

public class JoystickController : MonoBehaviour {
    public static JoystickController inter;
    ETCJoystick joy;
    public static bool OnTouchDown;
    void Awake () {
        inter = this;
    }

    // Use this for initialization
    void Start () {
        joy = GameObject.Find("Joystick").GetComponent<ETCJoystick>();

    }

    public float GetJoystickAxisX()
    {
        // Both axis getters return the joystick value negated, so 0.5 reads as -0.5.
        return -joy.axisX.axisValue;
    }

    public float GetJoystickAxisY()
    {
        return -joy.axisY.axisValue;
    }

    // Update is called once per frame
    void Update () {
	
	}

    public void OnTouch(bool down)
    {
        OnTouchDown = down;
    }
}
