using UnityEngine;

/// <summary>
/// The plane's flight system: the fire button reaches the plane's weapon through it.
/// </summary>
public class FlightSystem : MonoBehaviour {

    public WeaponController WeaponControl;

	void Start () {
        WeaponControl = GetComponent<WeaponController>();
	}
}
