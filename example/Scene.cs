/*
 * Runs scripts outside the engine by reflection: it sets their private fields, calls their private
 * Start and Update, and sets Time.deltaTime itself. Main prints a sky's position over 14
 * half-second frames, then a wish popup's cookie state over four show-and-hide rounds.
 */
using System;
using System.Reflection;
using static System.Reflection.BindingFlags;
using UnityEngine;

// Does the engine's part, as a scene would.
public static class Scene {

    /// <summary>
    /// Public fields and misspelled names are not found and give null, so the caller's chained
    /// SetValue or GetValue throws.
    /// </summary>
    public static FieldInfo Field(object target, string name){
        return target.GetType().GetField(name, NonPublic | Instance);
    }

    public static void Call(object target, string method){
        target.GetType().GetMethod(method, NonPublic | Instance).Invoke(target, null);
    }

    /// <summary>
    /// Does what the inspector would: each [SerializeField] field gets a new instance of its own
    /// type, so that type needs a parameterless constructor.
    /// </summary>
    public static WishPopup NewWishPopup(){
        var popup = new WishPopup();
        foreach(var field in typeof(WishPopup).GetFields(Public | NonPublic | Instance)){
            if(field.IsDefined(typeof(SerializeField))) field.SetValue(popup, Activator.CreateInstance(field.FieldType));
        }
        return popup;
    }

    public static void Main(){
        var sky = new sky();
        Field(sky, "radius").SetValue(sky, 2f);
        Field(sky, "speed").SetValue(sky, 1f);
        Call(sky, "Start");
        Time.deltaTime = 0.5f;
        for(var frame = 1; frame <= 14; frame++){
            Call(sky, "Update");
            Console.WriteLine("sky " + frame + ": " + sky.transform.position);
        }

        var popup = NewWishPopup();
        var cookie = (GameObject)Field(popup, "panelCookie1").GetValue(popup);
        for(var i = 0; i < 4; i++){
            popup.Show();
            Console.WriteLine(cookie.activeSelf ? "opened cookie" : "closed cookie");
            popup.Hide();
        }
    }
}
