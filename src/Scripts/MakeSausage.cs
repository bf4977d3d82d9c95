using UnityEngine;

/// <summary>
/// 触れたものをソーセージに変える
/// </summary>
public class MakeSausage : MonoBehaviour {

    public Sprite spSausage;

	// Use this for initialization
	void Start () {
	    
	}
	
	// Update is called once per frame
	void Update () {
	    
	}

    /// <summary>
    /// トリガーイベント
    /// </summary>
    void OnTriggerEnter2D(Collider2D other) {
        // Every entering collider needs a SpriteRenderer, and every entry, including a re-entry,
        // counts one sausage.
        other.GetComponent<SpriteRenderer>().sprite = spSausage;

        Main.sausageCount++;
    }
}
