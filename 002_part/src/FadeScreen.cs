/*
 * Fades a screen-sized GUITexture out by lowering its alpha each frame, then switches off both
 * itself and the texture. BeginFade turns both back on without resetting alpha, so Update carries
 * on from the current alpha.
 */
using System;
using UnityEngine;

[Serializable]
public class FadeScreen : MonoBehaviour
{
    public GUITexture guitexture;
    private float fadeSpeed = 1.0f;

    public virtual void Awake()
    {
        if (this.guitexture)
        {
            this.guitexture.pixelInset = new Rect(this.guitexture.pixelInset.x, this.guitexture.pixelInset.y, Screen.width, Screen.height);
        }
    }

    public virtual void Update()
    {
        print(1);
        Color guitextureColor = this.guitexture.color;
        // Alpha falls by fadeSpeed per second; at 1.0 a full 1 to 0 change takes one second.
        guitextureColor.a = this.guitexture.color.a - Time.deltaTime * this.fadeSpeed;
        this.guitexture.color = guitextureColor;

        // Zero or negative alpha counts as finished, since one long frame can step past zero.
        if (!(this.guitexture.color.a > 0))
        {
            this.enabled = false;
            this.guitexture.enabled = false;
            Color gColor = this.guitexture.color;
            // Clamp so alpha is left at exactly 0 rather than slightly below it.
            gColor.a = 0;
            this.guitexture.color = gColor;
        }
    }

    public virtual void BeginFade()
    {
        if (!this.guitexture)
        {
            Debug.Log("Variable guitexture is null. Please assign GUITexture gameobject in the inspector");
            return;
        }

        this.guitexture.enabled = true;
        this.enabled = true;
    }

    public virtual void Main()
    {
    }
}
