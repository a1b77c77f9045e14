using System;
using System.Reflection;
using UnityEngine;

// Does the engine's part: fills the scripts' serialized fields as a scene would, calls Start, then Update each frame.
public static class Scene {

    public static FieldInfo Field(object target, string name){
        return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
    }

    public static void Call(object target, string method){
        target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, null);
    }

    public static void Main(){
        var sky = new sky();
        Field(sky, "radius").SetValue(sky, 2f);
        Field(sky, "speed").SetValue(sky, 1f);
        Call(sky, "Start");
        Time.deltaTime = 0.5f;
        for(var frame = 1; frame <= 14; frame++){
            Call(sky, "Update");
            Console.WriteLine("sky frame " + frame + ": " + sky.transform.position);
        }
    }
}
