// A plain stand-in for Unity's UI slider, and the empty Boo.Lang namespace that Ham.cs names.
namespace UnityEngine.UI
{
    public class Slider
    {
        public float value { get; set => field = System.Math.Clamp(value, 0f, 1f); }
    }
}

namespace Boo.Lang
{
}
