/*
 * Locks the screen to portrait and routes the Android back key through the shared
 * PublicVariableStorage.sceneMode, either loading the VREntry scene or calling BackAndroid on the
 * current Unity activity.
 */
using Cydafen_Android_ClassDLL;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Android_3D : MonoBehaviour {

    private void Start()
    {
        Screen.orientation = ScreenOrientation.Portrait;
    }

    void Update () {
        if(Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            返回安卓界面();
        }
    }

    public void 返回安卓界面()
    {
        // Modes other than Only3D and Only3DAndroid match no case, so the call does nothing.
        switch(PublicVariableStorage.sceneMode)
        {
            case SceneMode.Only3D:
                PublicVariableStorage.sceneMode = SceneMode.Only3DAndroid;
                SceneManager.LoadScene("VREntry");
                break;
            case SceneMode.Only3DAndroid:
                AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                jc.GetStatic<AndroidJavaObject>("currentActivity").Call("BackAndroid");
                break;
        }
    }
    
}
