// Stand-in for the few Unity, uGUI and TextMesh Pro types that StatisticsCalculator uses; Unity itself is not rebuilt.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Empty here; Unity's one derives from Behaviour.
    /// </summary>
    public class MonoBehaviour { }

    public class SerializeField : Attribute { }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value) { activeSelf = value; }
    }

    public static class Mathf
    {
        public static float Sqrt(float f) { return MathF.Sqrt(f); }
    }
}

namespace UnityEngine.UI
{
    public class InputField
    {
        public string text = "";
    }
}

namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text = "";
    }
}
