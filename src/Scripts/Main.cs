/*
 * Spawns fish copies at random points in a band starting at the top edge, launches the object
 * named "suketodara2" diagonally, and hides the object named "ScrollView". Each frame, fish below
 * -rb.y get a new random spot in that band and the spSuketodara sprite, and sausageText shows
 * sausageCount.
 */
using UnityEngine;
using UnityEngine.UI;

public class Main : MonoBehaviour {

    // Prefab
    public Camera mainCamera;
    public GameObject fishObject;
    public GameObject[] fish = new GameObject[128];
    public Text sausageText;
    public Sprite spSuketodara;
    public static GameObject scrollView;

    /// <summary>
    /// Static, so MakeSausage's trigger handler can increment it for each collider it touches.
    /// </summary>
    public static int sausageCount;

    /// <summary>
    /// lt is the world point of viewport corner (0,0) and rb of corner (1,1), both at the near clip
    /// plane.
    /// </summary>
    private Vector3 lt;
    private Vector3 rb;
    private Vector3 vec3;

    private float INIT_DEGREE = 45.0f;
    private float INIT_SPEED = 5.0f;

	// Use this for initialization
	void Start () {
        
        // スクリーンの左上と右下をワールド座標で取得しておく
        lt = mainCamera.ViewportToWorldPoint(new Vector3(0, 0, mainCamera.nearClipPlane));
        rb = mainCamera.ViewportToWorldPoint(new Vector3(1, 1, mainCamera.nearClipPlane));

        Debug.Log(rb.x);
        Debug.Log(rb.y);

        // つぶつぶをランダムな位置に生成する
        // Fishオブジェクトを大量に生成する
        for(int i = 0; i < fish.Length; i++) {
            fish[i] = Instantiate(fishObject);
            // Translate moves from the prefab's position. With rb.y = 5, the y offset is between 5
            // and 25.
            fish[i].transform.Translate(
                Random.Range(lt.x, rb.x),
                Random.Range(rb.y, rb.y * 5.0f), 
                0
                );
            fish[i].transform.rotation = Quaternion.Euler(0.0f, 0.0f, Random.Range(0, 180));
        }

        // すけとだらの初速度を設定！
        Vector2 vec = Vector2.zero;
        // 45 degrees gives about (0.707, 0.707), and INIT_SPEED 5 scales it to about (3.54, 3.54).
        vec.x = Mathf.Cos(INIT_DEGREE * Mathf.PI / 180.0f);
        vec.y = Mathf.Sin(INIT_DEGREE * Mathf.PI / 180.0f);
        Vector2 normalized = vec.normalized;
        GameObject.Find("suketodara2").GetComponent<Rigidbody2D>().velocity = normalized * INIT_SPEED;

        // ScrollViewを格納する
        scrollView = GameObject.Find("ScrollView");

        // ScrollViewを非表示にする
        scrollView.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {

        // 魚が画面の下に行ったら上に戻す
        for(int i = 0; i < fish.Length; i++) {
            if (fish[i].transform.position.y < -rb.y) {
                vec3.Set(
                    Random.Range(lt.x, rb.x), 
                    Random.Range(rb.y, rb.y * 5.0f), 
                    0);
                fish[i].transform.position = vec3;
                fish[i].GetComponent<SpriteRenderer>().sprite = spSuketodara;
            }
        }

        // ソーセージの個数を画面に実装する
        sausageText.text = string.Format("{0:#,0}", sausageCount);
		
	}
}
