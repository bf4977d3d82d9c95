// Plays Unity's part: builds the scene and sends the scripts their messages.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

// Load sends Start before returning, so main arrives already set up.
var main = Scene.Load();
// Stands in for a physics contact, passing the first fish's collider to suketodara2's
// OnTriggerEnter2D.
Scene.Send(GameObject.Find("suketodara2").GetComponent<MakeSausage>(), "OnTriggerEnter2D", main.fish[0].GetComponent<Collider2D>());
Scene.Send(main, "Update");
// sausageCount is static, so it is read from the class rather than from main.
Debug.Log(Main.sausageCount);
new GameObject("TabMenu").AddComponent<TabMenu>().ClickTest(Main.scrollView);

public static class Scene {
    /// <summary>
    /// Every object and field is set before Start is sent, so whatever Start looks up already
    /// exists.
    /// </summary>
    public static Main Load() {
        var suketodara = new Sprite { name = "suketodara" };
        var fish = new GameObject("suketodara");
        fish.AddComponent<SpriteRenderer>().sprite = suketodara;
        fish.AddComponent<Collider2D>();
        var suketodara2 = new GameObject("suketodara2");
        suketodara2.AddComponent<Rigidbody2D>();
        suketodara2.AddComponent<MakeSausage>().spSausage = new Sprite { name = "sausage" };
        new GameObject("ScrollView").AddComponent<ScrollView>();
        var main = new GameObject("Main").AddComponent<Main>();
        main.mainCamera = new GameObject("Main Camera").AddComponent<Camera>();
        main.fishObject = fish;
        main.sausageText = new GameObject("Text").AddComponent<Text>();
        main.spSuketodara = suketodara;
        Send(main, "Start");
        return main;
    }
    /// <summary>
    /// Finds only non-public instance methods by exact name; an exception thrown inside arrives
    /// wrapped in TargetInvocationException.
    /// </summary>
    public static void Send(MonoBehaviour script, string message, params object[] args) =>
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, args);
}
