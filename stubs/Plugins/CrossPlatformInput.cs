// Stand-in for the standard assets' cross-platform input (namespace UnityStandardAssets.CrossPlatformInput):
// the game only has a using of it; one minimal type with no input.
namespace UnityStandardAssets.CrossPlatformInput
{
    public static class CrossPlatformInputManager
    {
    }
}
