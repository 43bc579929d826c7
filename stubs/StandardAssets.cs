// Stand-in for Unity's Standard Assets: the camera's MotionBlur image effect (no renderer here, so only its
// amount), and the Vehicles.Car namespace that src/melneno/hediyekodu.cs names in a using.
namespace UnityStandardAssets.ImageEffects
{
    public class MotionBlur : UnityEngine.MonoBehaviour
    {
        public float blurAmount;
    }
}

namespace UnityStandardAssets.Vehicles.Car
{
    internal static class Namespace { }
}
