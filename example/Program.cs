// Plays the engine's part: starts the view named first, then runs a frame for each further argument.
using Cydafen_Android_ClassDLL;
using UnityEngine;
using UnityEngine.SceneManagement;

// Fixes the platform and scene mode as shared globals before the view starts; each later argument
// then sets the input or the head yaw, calls Update, and prints the resulting state.
Application.platform = RuntimePlatform.Android;
PublicVariableStorage.sceneMode = SceneMode.Only3D;
Transform camera = new(), head = new(), ui = new();
camera.children["Head"] = head;
MonoBehaviour view = args[0] == "vr" ? new Android_VR { VR摄像机 = camera, UI3D控件 = ui } : new Android_3D();
view.SendMessage("Start");
foreach (string arg in args[1..])
{
    // This is set on every frame, so Escape stays down only for a "back" frame.
    Input.keyDown = arg == "back" ? KeyCode.Escape : KeyCode.None;
    if (float.TryParse(arg, out float yaw))
    {
        // A number such as "90" turns the head 90 degrees about the vertical axis.
        head.eulerAngles = new Vector3(0, yaw, 0);
    }
    view.SendMessage("Update");
    System.Console.WriteLine($"{arg}: {Screen.orientation}, {PublicVariableStorage.sceneMode}, scene {SceneManager.lastLoadedScene}, ui yaw {ui.eulerAngles.y}, android {AndroidJavaObject.lastCall}");
}
