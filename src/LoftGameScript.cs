/*
 * Keeps the current panel type and capture flag in Instance, which Awake sets.
 */
using UnityEngine;

public class LoftGameScript : MonoBehaviour
{
	public static LoftGameScript Instance;
	public ItemType currentPanelType;
	public bool canCapture = true;

	void Awake()
	{
		Instance = this;
	}
}
