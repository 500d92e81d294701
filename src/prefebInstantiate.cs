/*
 * Creates the prefab at this object's position on start and again every 12 seconds, because Spawn
 * reschedules itself through Invoke before each instantiation.
 */
using UnityEngine;

public class prefebInstantiate : MonoBehaviour {

	public GameObject prefeb;
	// Use this for initialization
	void Start () {
		Instantiate(prefeb, transform.position, Quaternion.identity);
		Invoke("Spawn", 12);
	}
	
	void Spawn()
	{
		Invoke("Spawn", 12);
		Instantiate(prefeb, transform.position, Quaternion.identity);
	}
}
