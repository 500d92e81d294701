using UnityEngine;

/// <summary>
/// Empty behaviour. Only its name marks the object.
/// </summary>
public class credit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
