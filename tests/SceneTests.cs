using System;
using UnityEngine;
using Xunit;

public class SceneTests {

    [Fact]
    public void SkyTurnsAroundItsStartPosition(){
        var sky = new sky();
        Scene.Field(sky, "radius").SetValue(sky, 2f);
        Scene.Field(sky, "speed").SetValue(sky, 3f);
        sky.transform.position = new Vector2(1f, -4f);
        Scene.Call(sky, "Start");
        Time.deltaTime = 0.5f;
        Scene.Call(sky, "Update");
        Assert.Equal(1f + MathF.Sin(1.5f) * 2f, sky.transform.position.x, 4);
        Assert.Equal(-4f + MathF.Cos(1.5f) * 2f, sky.transform.position.y, 4);
    }
}
