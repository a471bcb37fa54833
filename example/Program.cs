// Does Unity's part for the scripts: loads the boot scene, then the main one when it is asked for, and runs the
// session read from standard input, one command a line (see README.md).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

// Sets up a phone-sized screen and a boot scene, sends it Start, then runs the session read from
// standard input one line at a time. Each "frame" line sets the frame time and touches and sends
// Update to every object. Unity's level load is stood in for when a script asks for "main", and
// pointer state is printed on later frames. The other commands add a button, drive the ad slots or
// show the review dialog.
Screen.width = 640;
Screen.height = 1136;
Screen.dpi = 326;
new GameObject("DummyScene").AddComponent<DummySceneCode>();
Send("Start");
GameObject main = null;

string line;
while ((line = Console.ReadLine()) != null)
{
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0) continue;
	switch (words[0])
	{
		case "frame":
			Time.deltaTime = Number(words[1]);
			// Touches come in triples of phase, x and y after the time. For example, "frame 0.016
			// Began 120 120" gives (6 - 2) / 3 = 1 touch, and the integer division drops words
			// that don't make a full triple.
			Input.touches = Enumerable.Range(0, (words.Length - 2) / 3).Select(i => new Touch
			{
				phase = Enum.Parse<TouchPhase>(words[2 + 3 * i]),
				position = new Vector2(Number(words[3 + 3 * i]), Number(words[4 + 3 * i])),
			}).ToArray();
			Send("Update");
			// The frame that loads main prints nothing; printing starts with the next frame.
			if (Application.levelAsked == "main")
				LoadMain();
			else if (main != null)
				Print();
			break;
		case "button":
			var button = new GameObject(words[1]);
			button.AddComponent<SpriteRenderer>();
			var box = button.AddComponent<Collider2D>();
			// The camera maps one screen pixel to one world unit, so these numbers are screen
			// pixels.
			box.min = new Vector2(Number(words[2]), Number(words[3]));
			box.size = new Vector2(Number(words[4]), Number(words[5]));
			break;
		case "banner":
			AdGenerationCode.showBanner(int.Parse(words[1]));
			break;
		case "inter":
			AdGenerationCode.showInter(int.Parse(words[1]));
			break;
		case "finish":
			AdGenerationCode.finishADG();
			break;
		case "review":
			main.SendMessage("showDialog");
			break;
	}
}

static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

static void Send(string method)
{
	// Works on a copy because a called method may add objects or clear the scene.
	foreach (var o in GameObject.scene.ToArray())
		o.SendMessage(method);
}

void LoadMain()
{
	// Cleared so the next frame does not load main again.
	Application.levelAsked = null;
	GameObject.scene.Clear();
	new GameObject("Main Camera").AddComponent<Camera>();
	main = new GameObject("Main");
	main.AddComponent<InputCode>();
	main.AddComponent<AdGenerationCode>();
	main.AddComponent<NativeDialogCode>();
	new GameObject("ScriptMainProcessCode").AddComponent<ScriptMainProcessCode>().review_url = "https://example.com/review";
	Send("Start");
}

static void Print()
{
	for (int i = 0; i < 2; i++)
		Console.WriteLine($"pointer {i}: {InputCode.input_status[i]} down ({InputCode.input_down_x[i]},{InputCode.input_down_y[i]})"
			+ $" now ({InputCode.input_now_x[i]},{InputCode.input_now_y[i]}) up ({InputCode.input_up_x[i]},{InputCode.input_up_y[i]})");
	// Lists every object whose SpriteRenderer colour is anything but white.
	var tinted = GameObject.scene.Where(o => o.GetComponent<SpriteRenderer>() is SpriteRenderer s && !s.color.Equals(Color.white));
	Console.WriteLine("tinted: " + string.Join(" ", tinted.Select(o => o.name)));
}
