using UnityEngine;

/// <summary>
/// This is separate from Main.scrollView, which is the field Main fills and hides.
/// </summary>
public class ScrollView : MonoBehaviour {

    public static GameObject scrollview;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
