/*
 * Calls LaunchWeapon on a FlightSystem every frame while a UI element is held down. A press picks
 * the FlightSystem of the active entry in fls and sets a flag that Update polls, and a release
 * clears that flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class Fire_OnButtonClick : MonoBehaviour,IPointerDownHandler,IPointerUpHandler {
    [SerializeField]
    private GameObject[] fls;

    [SerializeField]
    private FlightSystem fl;
    
	// Use this for initialization
	void Start () {

    }

    bool isFire = false;
	// Update is called once per frame
	public void Update () {

        if (isFire)
        {
            fl.WeaponControl.LaunchWeapon();
        }
	}

    public void OnPointerDown(PointerEventData eventData)
    {
        foreach (GameObject pl in fls){
            // When several entries are active the last one wins; when none is active, fl keeps its
            // earlier value.
            if (pl.activeSelf){
                fl = pl.GetComponent<FlightSystem>();
            }
        }
        Debug.Log("OnPointerClick");
        isFire = true;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Debug.Log("OnPointerUp");
        isFire = false;
    }
}
