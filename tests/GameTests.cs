/*
 * Checks what Start, a trigger contact, one Update and tab clicks leave behind, loading a fresh
 * scene for each test; the stub's Find returns the newest active match, so each test reaches its
 * own objects.
 */
using UnityEngine;
using Xunit;

public class GameTests {
    [Fact]
    public void StartPutsFishAboveLaunchesSuketodara2AndHidesScrollView() {
        var main = Scene.Load();
        Assert.All(main.fish, f => Assert.InRange(f.transform.position.y, 5f, 25f));
        var velocity = GameObject.Find("suketodara2").GetComponent<Rigidbody2D>().velocity;
        // 3.5355 is 5/√2 to four places, so both components describe a length-5 vector at 45
        // degrees.
        Assert.Equal(3.5355, velocity.x, 4);
        Assert.Equal(3.5355, velocity.y, 4);
        Assert.False(Main.scrollView.activeSelf);
    }

    [Fact]
    public void TouchMakesSausageThenFrameCountsItAndReturnsFallenFish() {
        var main = Scene.Load();
        GameObject fish = main.fish[0], other = main.fish[1];
        // sausageCount is static, so it is set explicitly here; one touch should then make it
        // 1234, which is shown with a group separator.
        Main.sausageCount = 1233;
        Scene.Send(GameObject.Find("suketodara2").GetComponent<MakeSausage>(), "OnTriggerEnter2D", fish.GetComponent<Collider2D>());
        Assert.Equal("sausage", fish.GetComponent<SpriteRenderer>().sprite.name);
        // These heights sit on either side of -5, and only the lower fish should be returned above
        // with its fish sprite.
        fish.transform.position.y = -5.1f;
        other.transform.position.y = -4.9f;
        Scene.Send(main, "Update");
        Assert.Equal("1,234", main.sausageText.text);
        Assert.InRange(fish.transform.position.y, 5f, 25f);
        Assert.Equal("suketodara", fish.GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal(-4.9f, other.transform.position.y);
    }

    [Fact]
    public void TabClicksShowThenHideScrollView() {
        Scene.Load();
        var tab = new GameObject("TabMenu").AddComponent<TabMenu>();
        tab.ClickTest(Main.scrollView);
        Assert.True(Main.scrollView.activeSelf);
        tab.ClickTest(Main.scrollView);
        Assert.False(Main.scrollView.activeSelf);
    }
}
