/*
 * Two scene modes, the type of PublicVariableStorage.sceneMode.
 */
namespace Cydafen_Android_ClassDLL
{
    public enum SceneMode
    {
        Only3D,
        Only3DAndroid
    }
}
