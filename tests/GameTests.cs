using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The stand-ins are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	static readonly Color Tint = new Color(0.6f, 0.6f, 1.0f, 1.0f);

	// Clears the scene and makes one object with the given scripts, as Unity loads a scene.
	static GameObject Load(Action<GameObject> add)
	{
		GameObject.scene.Clear();
		new GameObject("Main Camera").AddComponent<Camera>();
		var main = new GameObject("Main");
		add(main);
		main.SendMessage("Start");
		return main;
	}

	static GameObject LoadInput() => Load(o => o.AddComponent<InputCode>());

	static SpriteRenderer Button(string name)
	{
		var button = new GameObject(name);
		var box = button.AddComponent<Collider2D>();
		box.min = new Vector2(100, 100);
		box.size = new Vector2(100, 50);
		return button.AddComponent<SpriteRenderer>();
	}

	static void Frame(params (TouchPhase phase, float x, float y)[] touches)
	{
		Input.touches = touches.Select(t => new Touch { phase = t.phase, position = new Vector2(t.x, t.y) }).ToArray();
		foreach (var o in GameObject.scene.ToArray())
			o.SendMessage("Update");
	}

	[Fact]
	public void BootLoadsMainOnTheFirstFrameWithTime()
	{
		Application.levelAsked = null;
		var boot = Load(o => o.AddComponent<DummySceneCode>());
		Time.deltaTime = 0;
		boot.SendMessage("Update");
		Assert.Null(Application.levelAsked);
		Time.deltaTime = 0.016f;
		boot.SendMessage("Update");
		Assert.Equal("main", Application.levelAsked);
	}

	[Theory]
	[InlineData(0, true, false, true, false)]
	[InlineData(1, false, true, false, true)]
	[InlineData(2, true, true, false, false)]
	[InlineData(3, false, false, false, false)]
	public void AdsShowOnlyTheSlotsAskedForAndFinishEndsAll(int type, bool top, bool bottom, bool inter1, bool inter2)
	{
		Load(o => o.AddComponent<AdGenerationCode>());
		Assert.False(ADGUnitySDK0.Shown || ADGUnitySDK1.Shown || ADGUnitySDK2.Shown || ADGUnitySDK3.Shown);
		AdGenerationCode.showBanner(2);
		AdGenerationCode.showBanner(type);
		AdGenerationCode.showInter(type == 0 ? 1 : 0);
		AdGenerationCode.showInter(type);
		Assert.Equal(new[] { top, bottom, inter1, inter2 }, new[] { ADGUnitySDK0.Shown, ADGUnitySDK1.Shown, ADGUnitySDK2.Shown, ADGUnitySDK3.Shown });
		AdGenerationCode.finishADG();
		Assert.True(ADGUnitySDK0.Finished && ADGUnitySDK1.Finished && ADGUnitySDK2.Finished && ADGUnitySDK3.Finished);
	}

	[Fact]
	public void PressAndReleaseOnAButtonGivesItsCode()
	{
		LoadInput();
		var home = Button("BUTTON_HOME");
		Frame((TouchPhase.Began, 120, 120));
		Assert.Equal(InputCode.INPUT_DOWN, InputCode.input_status[0]);
		Assert.Equal(Tint, home.color);
		Frame((TouchPhase.Ended, 150, 140));
		Assert.Equal(InputCode.INPUT_BUTTON_HOME, InputCode.input_status[0]);
		Assert.Equal(Color.white, home.color);
		Frame();
		Assert.Equal(InputCode.INPUT_NULL, InputCode.input_status[0]);
	}

	[Fact]
	public void AttackGivesItsCodeOnThePress()
	{
		LoadInput();
		var attack = Button("BUTTON_ATTACK");
		Frame((TouchPhase.Began, 120, 120));
		Assert.Equal(InputCode.INPUT_BUTTON_ATTACK, InputCode.input_status[0]);
		Assert.Equal(Color.white, attack.color);
	}

	[Fact]
	public void PressMoveAndReleaseRecordThePositions()
	{
		LoadInput();
		Frame((TouchPhase.Began, 10, 20));
		Assert.Equal((InputCode.INPUT_DOWN, 10, 20, 10, 20), (InputCode.input_status[0], InputCode.input_down_x[0], InputCode.input_down_y[0], InputCode.input_now_x[0], InputCode.input_now_y[0]));
		Frame((TouchPhase.Moved, 30, 40));
		Assert.Equal((InputCode.INPUT_DOWNING, 30, 40), (InputCode.input_status[0], InputCode.input_now_x[0], InputCode.input_now_y[0]));
		Frame((TouchPhase.Ended, 50, 60));
		Assert.Equal((InputCode.INPUT_UP, 50, 60), (InputCode.input_status[0], InputCode.input_up_x[0], InputCode.input_up_y[0]));
	}

	[Fact]
	public void DraggingOffAButtonWhitensItAndReleasingThereGivesNoCode()
	{
		LoadInput();
		var home = Button("BUTTON_HOME");
		Frame((TouchPhase.Began, 120, 120));
		Frame((TouchPhase.Moved, 300, 300));
		Assert.Equal(Color.white, home.color);
		Frame((TouchPhase.Ended, 300, 300));
		Assert.Equal(InputCode.INPUT_UP, InputCode.input_status[0]);
	}

#if UNITY_ANDROID
	[Fact]
	public void TwoPointersWithTheSameStatusClearTheSecond()
	{
		LoadInput();
		Frame((TouchPhase.Began, 10, 20), (TouchPhase.Began, 300, 300));
		Assert.Equal(InputCode.INPUT_DOWN, InputCode.input_status[0]);
		Assert.Equal(InputCode.INPUT_NULL, InputCode.input_status[1]);
	}
#endif

	[Theory]
	[InlineData("今すぐ", "https://example.com/review")]
	[InlineData("後から", null)]
	public void ReviewPromptOpensTheReviewPageOnlyForNow(string pressed, string opened)
	{
		var main = Load(o => o.AddComponent<NativeDialogCode>());
		new GameObject("ScriptMainProcessCode").AddComponent<ScriptMainProcessCode>().review_url = "https://example.com/review";
		Application.urlOpened = null;
		var shown = new StringWriter();
		var console = Console.Out;
		Console.SetOut(shown);
		Console.SetIn(new StringReader(pressed + "\n"));
		main.SendMessage("showDialog");
		Console.SetOut(console);
		Assert.Equal(opened, Application.urlOpened);
		Assert.Contains("レビューを書こう！\nレビューを書いてびびり勇者のモンスター討伐！を応援しよう！", shown.ToString());
	}
}
