/*
 * Stretches this object's sprite to fill the main orthographic camera's view, scaling x and y
 * separately, so the sprite takes the screen's aspect ratio instead of its own.
 */
using System;
using UnityEngine;

[Serializable]
public class ScaleSpriteToFillScreen : MonoBehaviour
{
    public virtual void Start()
    {
        this.ResizeSpriteToScreen();
    }

    public virtual void ResizeSpriteToScreen()
    {
        SpriteRenderer spriteRenderer = (SpriteRenderer)this.GetComponent(typeof(SpriteRenderer));
        if (spriteRenderer == null)
        {
            return;
        }

        this.transform.localScale = new Vector3(1f, 1f, 1f);
        float width = spriteRenderer.sprite.bounds.size.x;
        float height = spriteRenderer.sprite.bounds.size.y;
        // orthographicSize is half the view height in world units; for example, size 5 on a
        // 1920x1080 screen gives a view 10 high and about 17.78 wide.
        float worldScreenHeight = (float)(Camera.main.orthographicSize * 2.0);
        float worldScreenWidth = worldScreenHeight / Screen.height * Screen.width;

        Vector3 sx = this.transform.localScale;
        sx.x = worldScreenWidth / width;
        this.transform.localScale = sx;

        Vector3 sy = this.transform.localScale;
        sy.y = worldScreenHeight / height;
        this.transform.localScale = sy;
    }

    public virtual void Main()
    {
    }
}
