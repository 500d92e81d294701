/*
 * Draws stacked debug labels, 100 pixels apart, showing the input axes, the joystick touch flag
 * and the joystick axes. Start queues destruction of its own GameObject, so the labels show only
 * briefly, if at all.
 */
using UnityEngine;

public class LogManager : MonoBehaviour {

    public GUIStyle Label;
    // Use this for initialization
    void Start()
    {
        Destroy(gameObject);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {
        GUI.Label(new Rect(100, 100, 200, 80), Input.GetAxis("Horizontal") + "：Horizontal",Label);

        GUI.Label(new Rect(100, 200, 200, 80), Input.GetAxis("Vertical") + "：Vertical",Label);

        GUI.Label(new Rect(100, 300, 200, 80), JoystickController.OnTouchDown + "：OnTouchDown", Label);
        // Reads through the static JoystickController instance, so that controller's Awake must
        // already have run.
        GUI.Label(new Rect(100, 400, 200, 80), JoystickController.inter.GetJoystickAxisX() + "GetJoystickAxisX", Label);
        GUI.Label(new Rect(100, 500, 200, 80), JoystickController.inter.GetJoystickAxisY() + "GetJoystickAxisY", Label);
    }
}
