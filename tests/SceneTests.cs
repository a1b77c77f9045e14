/*
 * Tests two scripts driven through Scene's reflection helpers. The sky test expects one Update to
 * offset the start position by radius times the sine and cosine of speed times deltaTime. The
 * popup test expects Show to alternate between the cookie panels and hide three buttons, and Hide
 * to bring the buttons back.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SceneTests {

    [Fact]
    public void SkyTurnsAroundItsStartPosition(){
        var sky = new sky();
        Scene.Field(sky, "radius").SetValue(sky, 2f);
        Scene.Field(sky, "speed").SetValue(sky, 3f);
        sky.transform.position = new Vector3(1f, -4f, 5f);
        Scene.Call(sky, "Start");
        Time.deltaTime = 0.5f;
        Scene.Call(sky, "Update");
        // Speed 3 times deltaTime 0.5 gives angle 1.5, so x moves by sin(1.5)·2 ≈ 1.995 and y by
        // cos(1.5)·2 ≈ 0.141, while z stays 5.
        Assert.Equal(new Vector3(1f + Mathf.Sin(1.5f) * 2f, -4f + Mathf.Cos(1.5f) * 2f, 5f), sky.transform.position);
    }

    [Fact]
    public void WishPopupOpensEveryOtherCookie(){
        var mottos = File.ReadAllLines("src/Resources/cookieList.txt");
        var popup = Scene.NewWishPopup();
        GameObject Get(string name) => (GameObject)Scene.Field(popup, name).GetValue(popup);
        var buttons = new[]{ Get("runnerButton"), Get("otherGameButton"), Get("fingerprintButton") };
        var open = InternalDataManager.Instance.ShowCookie;
        for(var i = 0; i < 100; i++, open = !open){
            popup.Show();
            Assert.Equal(open, Get("panelCookie1").activeSelf);
            Assert.Equal(!open, Get("panelCookie0").activeSelf);
            Assert.All(buttons, button => Assert.False(button.activeSelf));
            if(open) Assert.Contains(popup.textMotto.text, mottos);
            popup.Hide();
            Assert.All(buttons, button => Assert.True(button.activeSelf));
        }
    }
}
