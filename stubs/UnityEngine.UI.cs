// Stand-in for the Unity engine's UI: only what the scripts call.
namespace UnityEngine.UI;

public class Text { public string text; }
