// Stand-in for Unity UI (UnityEngine.UI): a Text and an Image, as components the host prints.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
    }
}
