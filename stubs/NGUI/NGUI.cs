// Stand-in for the NGUI widgets the game calls (global namespace). Nothing is drawn: each widget
// only keeps the values it is given (text, colour, sprite name...) so the host can print them.
using UnityEngine;

public class UIRect : MonoBehaviour
{
    public virtual float alpha { get; set; } = 1f;
}

public class UIWidget : UIRect
{
    public Color color = Color.white;
    public int depth;
    public override float alpha { get => color.a; set => color.a = value; }
}

public class UILabel : UIWidget
{
    public string text = "";
}

public class UISprite : UIWidget
{
    public string spriteName = "";
}

public class UI2DSprite : UIWidget
{
    public Sprite sprite2D;
}

public class UI2DSpriteAnimation : MonoBehaviour
{
    public void Play() { }
}

public class UIPanel : UIRect
{
    public Vector2 clipOffset;
}

public class UICenterOnChild : MonoBehaviour { }

public class UIDragScrollView : MonoBehaviour { }

public class UIInput : MonoBehaviour
{
    public string value = "";
}

public class UITweener : MonoBehaviour
{
    public float delay;
    public float duration = 1f;
}

public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;
}
