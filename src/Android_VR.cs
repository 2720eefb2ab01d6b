/*
 * Runs in landscape, turns a UI transform to follow the VR head's yaw each frame, and sends the
 * Android back key through the sceneMode switch.
 */
using Cydafen_Android_ClassDLL;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Android_VR : MonoBehaviour
{
    public Transform UI3D控件;
    public Transform VR摄像机;
    private Transform VR头部控件;
    private void Start()
    {
        Screen.orientation = ScreenOrientation.Landscape;
        if (VR摄像机 != null)
        {
            // Head is looked up only once; if it is absent, VR头部控件 stays null and Update never
            // rotates the UI.
            if (VR摄像机.FindChild("Head") != null)
            {
                VR头部控件 = VR摄像机.FindChild("Head");
            }
        }
    }

    private void Update()
    {
        // Only the head's Y angle is copied: head (20, 90, 5) with UI (0, 10, 0) gives UI (0, 90,
        // 0), keeping the UI's own pitch and roll.
        if (UI3D控件 != null && VR头部控件 != null)
        {
            //控制箭头旋转
            UI3D控件.eulerAngles = new Vector3(UI3D控件.eulerAngles.x, VR头部控件.eulerAngles.y, UI3D控件.eulerAngles.z);
        }
        if (Application.platform == RuntimePlatform.Android && Input.GetKeyDown(KeyCode.Escape))
        {
            切换回安卓界面();
        }
    }

    public void 切换回安卓界面()
    {
        switch (PublicVariableStorage.sceneMode)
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
