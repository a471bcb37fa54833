/*
 * Shows a review-request select dialog through the DialogManager singleton and, when its callback
 * gets false, asks the ScriptMainProcessCode object to run reviewCall.
 */
using UnityEngine;

public class NativeDialogCode : MonoBehaviour {
	private static System.Action<bool> action;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

		void showDialog()
		{

			var title = "レビューを書こう！";
			var message = "レビューを書いてびびり勇者のモンスター討伐！を応援しよう！";


			DialogManager.Instance.SetLabel("後から","今すぐ","閉じる");
			DialogManager.Instance.ShowSelectDialog(title, message, result => {
				if(!result){

					// SendMessage invokes reviewCall on every script attached to the found object.
					GameObject.Find("ScriptMainProcessCode").SendMessage("reviewCall");
				}
			});

		}

}
