using UnityEngine;

public class soundscript : MonoBehaviour {
    /// <summary>
    /// The help panel is hidden at start and toggled by the two handlers below.
    /// </summary>
    public GameObject help;
	// Use this for initialization
	void Start () {
        help.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    public void BackHelp()
    {
        help.SetActive(false);
    }
    public void Help()
   
    {
        help.SetActive(true);
    }
}
