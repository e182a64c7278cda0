/*
 * Opens the URL stored in the public field when OnClick runs.
 */
using UnityEngine;
using UnityEngine.Advertisements.Android;

public class PolicyUrl : MonoBehaviour
{
	public string URL;

	void Start ()
	{
	}

	void OnClick(){
		Application.OpenURL(URL);
	}
}
