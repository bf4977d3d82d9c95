using UnityEngine;
using UnityEngine.UI;

public class TabMenu : MonoBehaviour {
  public TabMenu() {
  }

  // Use this for initialization
  void Start () {
  }
  
  // Update is called once per frame
  void Update () {
  }

  public void ClickTest (GameObject go) {
    Debug.Log("Clicked." + go.name);
    // Each click flips the shared scroll view between shown and hidden.
    Main.scrollView.SetActive(! Main.scrollView.activeSelf);
  }
}
