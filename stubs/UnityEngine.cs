// Stand-in for the Unity engine, which is not on these machines: only the members that src/ uses.
// It draws nothing.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class Sprite
    {
    }

    public class SerializeField : Attribute
    {
    }

    public struct Color
    {
        public float r, g, b, a;
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }

    public class Image
    {
        public Color color;
    }
}
