// Stand-in for Unity's UI package (UnityEngine.UI) as the game calls it. Nothing is drawn: graphics keep
// their colour, sprite and text for the host to print; the host clicks a Button with onClick.Invoke().
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Button : MonoBehaviour
    {
        public class ButtonClickedEvent : UnityEvent { }

        // A copy gets its own event: listeners added at run time are not copied.
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }

    public class ScrollRect : MonoBehaviour
    {
        public float verticalNormalizedPosition;
    }
}
