using UnityEngine;

/// <summary>
/// Launches the plane's weapon, at most once every FireRate seconds.
/// </summary>
public class WeaponController : MonoBehaviour {

    public GameObject Missile;
    public float FireRate = 0.25f;
    float nextLaunch;

    public void LaunchWeapon()
    {
        if (Time.time < nextLaunch)
            return;
        nextLaunch = Time.time + FireRate;
        Instantiate(Missile, transform.position, Quaternion.identity);
    }
}
