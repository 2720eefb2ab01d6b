/*
 * Holds one SceneMode shared by all code; the tests reset it to Only3D.
 */
namespace Cydafen_Android_ClassDLL
{
    public static class PublicVariableStorage
    {
        public static SceneMode sceneMode;
    }
}
