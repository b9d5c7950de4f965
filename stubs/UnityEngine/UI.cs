// Stand-in for Unity's UI components: not Unity, only the members the game's scripts use.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = "";
    }

    public class Image : Component
    {
        public Sprite sprite { get; set; }
    }

    public class InputField : Component
    {
        public string text { get; set; } = "";
    }
}
