// Stand-in for the ad SDK's Unity plug-in (slots ADGUnitySDK0..3), which needs a phone and an ad server: no ad is
// fetched or drawn. Each slot keeps its own settings and whether it is shown or finished, and prints one line a
// call with its location ID for the platform built.
using System;
using System.Runtime.CompilerServices;

public class ADGUnitySDK<Slot>
{
	public static string IOSLocationID, AndroidLocationID, IOSInterLocationID, AndroidInterLocationID;
	public static string AdType, Horizontal, Vertical;
	public static bool IsIOSEasyPosition;
	public static int X, Y, Width, Height, BackgroundType, CloseButtonType, Span;

	public static bool Shown, Finished;

	public static void initADG() => Call(true);
	public static void showADG() => Call(true);
	public static void hideADG() => Call(false);
	public static void initInterADG() => Call(true);
	public static void showInterADG() => Call(true);
	public static void dismissInterADG() => Call(false);
	public static void finishADG() => Call(false);

	static void Call(bool shown, [CallerMemberName] string call = null)
	{
		Shown = shown;
		Finished = call == nameof(finishADG);
#if UNITY_IOS
		Console.WriteLine("ADG " + (IOSLocationID ?? IOSInterLocationID) + " " + call);
#else
		Console.WriteLine("ADG " + (AndroidLocationID ?? AndroidInterLocationID) + " " + call);
#endif
	}
}

public class ADGUnitySDK0 : ADGUnitySDK<ADGUnitySDK0> { }
public class ADGUnitySDK1 : ADGUnitySDK<ADGUnitySDK1> { }
public class ADGUnitySDK2 : ADGUnitySDK<ADGUnitySDK2> { }
public class ADGUnitySDK3 : ADGUnitySDK<ADGUnitySDK3> { }
