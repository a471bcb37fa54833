/*
 * Counts elapsed frame time from zero each time the scene starts, and loads the "main" scene once
 * that time passes end_time.
 */
using UnityEngine;

public class DummySceneCode : MonoBehaviour {
	public const float ANDROID_END_TIME      = 0.0f;
	public const float IOS_END_TIME      = 1.0f;
	
	public static float time;
	public static float end_time;
	
	public void Start () {
		time = 0.0f;
		end_time = 0.0f;
	}
	
	public void Update () {
	time += Time.deltaTime;
	
	if( time > end_time )
	{
		Application.LoadLevel( "main" );
	}
	}
}
