using UnityEngine;

public class ScriptMainProcessCode : MonoBehaviour {
	// The store's review page, set on the scene object.
	public string review_url;

	// Sent by NativeDialogCode when the player chooses to write a review now.
	void reviewCall()
	{
		Application.OpenURL(review_url);
	}
}
