/*
 * Runs the Android_3D and Android_VR scripts through SendMessage and checks the static fields that
 * the UnityEngine stubs record. Every test shares these fields, so the base constructor resets
 * them and parallel runs are turned off.
 */
using Cydafen_Android_ClassDLL;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class ViewTests
{
    // Each test starts on Android in Only3D, Escape down.
    protected ViewTests()
    {
        Application.platform = RuntimePlatform.Android;
        PublicVariableStorage.sceneMode = SceneMode.Only3D;
        Input.keyDown = KeyCode.Escape;
        // Cleared so each assertion sees only what the current test caused.
        SceneManager.lastLoadedScene = AndroidJavaObject.lastCall = null;
    }

    protected static void AssertBackGoesToEntryThenNative(MonoBehaviour view)
    {
        // Escape stays down for both calls because the stub's GetKeyDown keeps returning true; the
        // first call should load VREntry and the second should reach the Java activity.
        view.SendMessage("Update");
        Assert.Equal("VREntry", SceneManager.lastLoadedScene);
        view.SendMessage("Update");
        Assert.Equal("com.unity3d.player.UnityPlayer.currentActivity.BackAndroid", AndroidJavaObject.lastCall);
    }
}

public class Android_3D_Tests : ViewTests
{
    [Fact]
    public void StartStandsUpright()
    {
        new Android_3D().SendMessage("Start");
        Assert.Equal(ScreenOrientation.Portrait, Screen.orientation);
    }

    [Fact]
    public void BackGoesToEntryThenNative() => AssertBackGoesToEntryThenNative(new Android_3D());

    [Fact]
    public void BackOffAndroidDoesNothing()
    {
        // Escape is still down, so this checks that back handling is limited to Android.
        Application.platform = RuntimePlatform.WindowsEditor;
        new Android_3D().SendMessage("Update");
        Assert.Null(SceneManager.lastLoadedScene);
    }
}

public class Android_VR_Tests : ViewTests
{
    [Fact]
    public void StartLiesSidewaysAndInterfaceTurnsWithHead()
    {
        Transform camera = new(), head = new(), ui = new() { eulerAngles = new(10, 0, 20) };
        camera.children["Head"] = head;
        Android_VR view = new() { VR摄像机 = camera, UI3D控件 = ui };
        view.SendMessage("Start");
        // Only y is expected to follow the head: ui keeps its x of 10 and z of 20, and the head's
        // x of 5 and z of 6 are dropped.
        head.eulerAngles = new(5, 30, 6);
        view.SendMessage("Update");
        Assert.Equal(ScreenOrientation.Landscape, Screen.orientation);
        Assert.Equal(new Vector3(10, 30, 20), ui.eulerAngles);
    }

    [Fact]
    public void BackGoesToEntryThenNative() => AssertBackGoesToEntryThenNative(new Android_VR());
}
