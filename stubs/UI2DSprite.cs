// Stand-in for NGUI's UI2DSprite widget: the sprite it shows and its tint.
using UnityEngine;

public class UI2DSprite : MonoBehaviour
{
	public Sprite sprite2D;
	public Color color;
}
