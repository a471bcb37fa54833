using UnityEngine;

public class InputCode : MonoBehaviour {
	
	public static int[] input_down_x   = new int[2];
	public static int[] input_down_y   = new int[2];
	public static int[] input_now_x    = new int[2];
	public static int[] input_now_y    = new int[2];
	public static int[] input_up_x     = new int[2];
	public static int[] input_up_y     = new int[2];
	
	public static int[] input_status        = new int[2];
	public static int[] input_dowing_status = new int[2];
	
	public const int INPUT_NULL      = 0;
	public const int INPUT_DOWN      = 1000;
	public const int INPUT_DOWNING   = 2000;
	public const int INPUT_UP        = 3000;
	
	
	public const int INPUT_BUTTON_OTHER                   = 9999999;
	
	public const int INPUT_BUTTON_POPULAR                 = 10000000;
	
	public const int INPUT_BUTTON_HELP                    = 10000001;
	
	public const int INPUT_BUTTON_RANK                    = 10000002;
	
	public const int INPUT_BUTTON_SOUND_ON                = 10000003;
	
	public const int INPUT_BUTTON_SOUND_OFF               = 10000004;
	
	public const int INPUT_BUTTON_HOME                    = 10000005;
	
	public const int INPUT_BUTTON_TAP_TO_START            = 10000006;
	public const int INPUT_BUTTON_HIDE                    = 10000007;
	
	public const int INPUT_BUTTON_ATTACK                  = 10000008;

	public const int INPUT_BUTTON_PAUSE                   = 10000009;
	
	public const int INPUT_BUTTON_RETRY                   = 10000010;

	public const int INPUT_BUTTON_RESUME                  = 10000011;

	public const int INPUT_BUTTON_ATTACK_MODE             = 10000012;

	public const int INPUT_BUTTON_NORMAL_MODE             = 10000013;
	
	public const int INPUT_BUTTON_DEBUG_LEFT_TOP          = 10000014;
	public const int INPUT_BUTTON_DEBUG_LEFT_UNDER        = 10000015;
	public const int INPUT_BUTTON_DEBUG_RIGHT_TOP         = 10000016;
	public const int INPUT_BUTTON_DEBUG_RIGHT_UNDER       = 10000017;
	
	
	private int input_type;
	
	Vector2 tapPoint2D;
	Collider2D collision2D;
	RaycastHit2D hit2D;
	GameObject hitObject2D;
	
	public static GameObject selectedGameObject;
	
	Camera mainCamera;
				
	public void Start () {
		input_type = 1;
		#if UNITY_IOS
		input_type = 0;
		
		Debug.Log("run:UNITY_IOS");
		#endif
		#if UNITY_ANDROID
		input_type = 1;
		Debug.Log("run:UNITY_ANDROID");
		#endif	
		#if UNITY_EDITOR
		input_type = 0;
		Debug.Log("run:UNITY_EDITOR");
		#endif		
		mainCamera = GameObject.Find("Main Camera").GetComponent<Camera>();		
	}
	
	// Update is called once per frame
	public void Update () {
		
		int i;
		int max;
		
		if(input_type==1)
		{		
		max = Input.touchCount;
		if( max > 2 ) max = 2;
		for( i = max; i < 2 ; i ++ )
		{
			input_status[i] = INPUT_NULL;
		}
		
		for( i = 0; i < max ; i ++ )
		{
			
		if (Input.GetTouch(i).phase == TouchPhase.Began) //押した時
		{
			input_status[i]   = INPUT_DOWN;
			input_down_x[i]   = (int)Input.GetTouch(i).position.x;
			input_down_y[i]   = (int)Input.GetTouch(i).position.y;
			input_now_x[i]    = (int)Input.GetTouch(i).position.x;
			input_now_y[i]    = (int)Input.GetTouch(i).position.y;
			
			tapPoint2D = mainCamera.ScreenToWorldPoint(Input.GetTouch(i).position);			
			collision2D = Physics2D.OverlapPoint(tapPoint2D);
			if (collision2D) //画面に触れた位置にオブジェクトがあった場合
			{
				//ヒットしたオブジェクトの情報
				hit2D = Physics2D.Raycast(tapPoint2D, -Vector2.up);
				if (hit2D)
				{
				if("BUTTON_TAP_TO_START" == (hit2D.collider).gameObject.name )
				{				
				input_status[i] = INPUT_BUTTON_TAP_TO_START;
				}
				if("BUTTON_HIDE"         == (hit2D.collider).gameObject.name )
				{				
				input_status[i] = INPUT_BUTTON_HIDE;
				}
			
				if("BUTTON_ATTACK"         == (hit2D.collider).gameObject.name )
				{				
				input_status[i] = INPUT_BUTTON_ATTACK;
				}
				
				if(input_status[i] == INPUT_DOWN)
				{
				(hit2D.collider).gameObject.GetComponent<SpriteRenderer>().color = new Color(0.6f, 0.6f, 1.0f, 1.0f);
				hitObject2D = (hit2D.collider).gameObject;
				}
				
				}
			}
		}
		else if (Input.GetTouch(i).phase == TouchPhase.Moved) //指を動かしている最中
		{
			input_status[i] = INPUT_DOWNING;
			
			input_now_x[i]    = (int)Input.GetTouch(i).position.x;
			input_now_y[i]    = (int)Input.GetTouch(i).position.y;
			
			tapPoint2D = mainCamera.ScreenToWorldPoint(Input.GetTouch(i).position);			
			collision2D = Physics2D.OverlapPoint(tapPoint2D);
			if (collision2D) //画面に触れた位置にオブジェクトがあった場合
			{
				
				
			}
			else
			{
				if(hitObject2D != null)
				{
				hitObject2D.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				hitObject2D = null;
				}
			}
			
		}
		else if (Input.GetTouch(i).phase == TouchPhase.Ended)
		{
			input_status[i] = INPUT_UP;
			
			input_up_x[i]    = (int)Input.GetTouch(i).position.x;
			input_up_y[i]    = (int)Input.GetTouch(i).position.y;
			
			tapPoint2D = mainCamera.ScreenToWorldPoint(Input.GetTouch(i).position);			
			collision2D = Physics2D.OverlapPoint(tapPoint2D);
			//スプライトの当たり判定
			//画面に触れた位置にオブジェクトがあるかを単純に確認したいなら、RaycastをOverlap Pointに置き換えるだけです。
			if (collision2D) //画面に触れた位置にオブジェクトがあった場合
			{
				//ヒットしたオブジェクトの情報
				hit2D = Physics2D.Raycast(tapPoint2D, -Vector2.up);
				if (hit2D && hitObject2D != null)
				{
				if("BUTTON_OTHER" == (hit2D.collider).gameObject.name && "BUTTON_OTHER" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_OTHER;
				}
				
				if("BUTTON_POPULAR" == (hit2D.collider).gameObject.name && "BUTTON_POPULAR" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_POPULAR;
				}
				
				if("BUTTON_HELP" == (hit2D.collider).gameObject.name && "BUTTON_HELP" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_HELP;
				}
				
				if("BUTTON_RANK" == (hit2D.collider).gameObject.name && "BUTTON_RANK" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_RANK;
				}
							
				if("BUTTON_SOUND_ON" == (hit2D.collider).gameObject.name && "BUTTON_SOUND_ON" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_SOUND_ON;
				}
				if("BUTTON_SOUND_OFF" == (hit2D.collider).gameObject.name && "BUTTON_SOUND_OFF" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_SOUND_OFF;
				}
				
				if("BUTTON_HOME" == (hit2D.collider).gameObject.name && "BUTTON_HOME" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_HOME;
				}
			
					
				if("BUTTON_PAUSE" == (hit2D.collider).gameObject.name && "BUTTON_PAUSE" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_PAUSE;
				}
				if("BUTTON_RETRY" == (hit2D.collider).gameObject.name && "BUTTON_RETRY" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_RETRY;
				}
				if("BUTTON_RESUME" == (hit2D.collider).gameObject.name && "BUTTON_RESUME" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_RESUME;
				}
				if("BUTTON_ATTACK_MODE" == (hit2D.collider).gameObject.name && "BUTTON_ATTACK_MODE" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_ATTACK_MODE;
				}
				if("BUTTON_NORMAL_MODE" == (hit2D.collider).gameObject.name && "BUTTON_NORMAL_MODE" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_NORMAL_MODE;
				}
				if("BUTTON_DEBUG_LEFT_TOP" == (hit2D.collider).gameObject.name && "BUTTON_DEBUG_LEFT_TOP" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_DEBUG_LEFT_TOP;
				}
				if("BUTTON_DEBUG_LEFT_UNDER" == (hit2D.collider).gameObject.name && "BUTTON_DEBUG_LEFT_UNDER" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_DEBUG_LEFT_UNDER;
				}
				if("BUTTON_DEBUG_RIGHT_TOP" == (hit2D.collider).gameObject.name && "BUTTON_DEBUG_RIGHT_TOP" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_DEBUG_RIGHT_TOP;
				}
				if("BUTTON_DEBUG_RIGHT_UNDER" == (hit2D.collider).gameObject.name && "BUTTON_DEBUG_RIGHT_UNDER" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_DEBUG_RIGHT_UNDER;
				}
				
				hitObject2D.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				hitObject2D = null;
				}
			}
			else
			{
				if(hitObject2D != null)
				{
				hitObject2D.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				hitObject2D = null;
				}
			}
			
		}
		else
		{
			input_status[i] = INPUT_NULL;
		}
		}		
		
		
		if(input_status[0] == input_status[1])
		{
			input_status[1] = INPUT_NULL;
		}
		
		}
		
		if(input_type==0)
		{		
		for( i = 0; i < 1 ; i ++ )
		{
			
		if (Input.GetMouseButtonDown(i)) //押した時
		{
			input_status[i]   = INPUT_DOWN;
			input_down_x[i]   = (int)Input.mousePosition.x;
			input_down_y[i]   = (int)Input.mousePosition.y;
			input_now_x[i]    = (int)Input.mousePosition.x;
			input_now_y[i]    = (int)Input.mousePosition.y;
			
			tapPoint2D = mainCamera.ScreenToWorldPoint(Input.mousePosition);			
			collision2D = Physics2D.OverlapPoint(tapPoint2D);
			if (collision2D) //画面に触れた位置にオブジェクトがあった場合
			{
				//ヒットしたオブジェクトの情報
				hit2D = Physics2D.Raycast(tapPoint2D, -Vector2.up);
				if (hit2D)
				{
				if("BUTTON_TAP_TO_START" == (hit2D.collider).gameObject.name )
				{				
				input_status[i] = INPUT_BUTTON_TAP_TO_START;
				}
				if("BUTTON_HIDE"         == (hit2D.collider).gameObject.name )
				{				
				input_status[i] = INPUT_BUTTON_HIDE;
				}
				if("BUTTON_ATTACK"       == (hit2D.collider).gameObject.name )
				{				
				input_status[i] = INPUT_BUTTON_ATTACK;
				}
				
				if(input_status[i] == INPUT_DOWN)
				{
				(hit2D.collider).gameObject.GetComponent<SpriteRenderer>().color = new Color(0.6f, 0.6f, 1.0f, 1.0f);
				hitObject2D = (hit2D.collider).gameObject;
				}
				
				}
			}
		}
		else if (Input.GetMouseButton(i)) //指を動かしている最中
		{
			input_status[i] = INPUT_DOWNING;
			
			input_now_x[i]    = (int)Input.mousePosition.x;
			input_now_y[i]    = (int)Input.mousePosition.y;
			
			tapPoint2D = mainCamera.ScreenToWorldPoint(Input.mousePosition);			
			collision2D = Physics2D.OverlapPoint(tapPoint2D);
			if (collision2D) //画面に触れた位置にオブジェクトがあった場合
			{
				
				
			}
			else
			{
				if(hitObject2D != null)
				{
				hitObject2D.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				hitObject2D = null;
				}
			}
			
		}
		else if (Input.GetMouseButtonUp(i))
		{
			input_status[i] = INPUT_UP;
			
			input_up_x[i]    = (int)Input.mousePosition.x;
			input_up_y[i]    = (int)Input.mousePosition.y;
			
			tapPoint2D = mainCamera.ScreenToWorldPoint(Input.mousePosition);			
			collision2D = Physics2D.OverlapPoint(tapPoint2D);
			//スプライトの当たり判定
			//画面に触れた位置にオブジェクトがあるかを単純に確認したいなら、RaycastをOverlap Pointに置き換えるだけです。
			if (collision2D) //画面に触れた位置にオブジェクトがあった場合
			{
				//ヒットしたオブジェクトの情報
				hit2D = Physics2D.Raycast(tapPoint2D, -Vector2.up);
				if (hit2D && hitObject2D != null)
				{
				if("BUTTON_OTHER" == (hit2D.collider).gameObject.name && "BUTTON_OTHER" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_OTHER;
				}
				
				if("BUTTON_POPULAR" == (hit2D.collider).gameObject.name && "BUTTON_POPULAR" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_POPULAR;
				}
				
				if("BUTTON_HELP" == (hit2D.collider).gameObject.name && "BUTTON_HELP" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_HELP;
				}
				
				if("BUTTON_RANK" == (hit2D.collider).gameObject.name && "BUTTON_RANK" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_RANK;
				}
							
				if("BUTTON_SOUND_ON" == (hit2D.collider).gameObject.name && "BUTTON_SOUND_ON" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_SOUND_ON;
				}
				if("BUTTON_SOUND_OFF" == (hit2D.collider).gameObject.name && "BUTTON_SOUND_OFF" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_SOUND_OFF;
				}
				
				if("BUTTON_HOME" == (hit2D.collider).gameObject.name && "BUTTON_HOME" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_HOME;
				}
			
					
				if("BUTTON_PAUSE" == (hit2D.collider).gameObject.name && "BUTTON_PAUSE" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_PAUSE;
				}
				if("BUTTON_RETRY" == (hit2D.collider).gameObject.name && "BUTTON_RETRY" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_RETRY;
				}
				if("BUTTON_RESUME" == (hit2D.collider).gameObject.name && "BUTTON_RESUME" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_RESUME;
				}
				if("BUTTON_ATTACK_MODE" == (hit2D.collider).gameObject.name && "BUTTON_ATTACK_MODE" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_ATTACK_MODE;
				}
				if("BUTTON_NORMAL_MODE" == (hit2D.collider).gameObject.name && "BUTTON_NORMAL_MODE" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_NORMAL_MODE;
				}
				if("BUTTON_DEBUG_LEFT_TOP" == (hit2D.collider).gameObject.name && "BUTTON_DEBUG_LEFT_TOP" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_DEBUG_LEFT_TOP;
				}
				if("BUTTON_DEBUG_LEFT_UNDER" == (hit2D.collider).gameObject.name && "BUTTON_DEBUG_LEFT_UNDER" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_DEBUG_LEFT_UNDER;
				}
				if("BUTTON_DEBUG_RIGHT_TOP" == (hit2D.collider).gameObject.name && "BUTTON_DEBUG_RIGHT_TOP" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_DEBUG_RIGHT_TOP;
				}
				if("BUTTON_DEBUG_RIGHT_UNDER" == (hit2D.collider).gameObject.name && "BUTTON_DEBUG_RIGHT_UNDER" == hitObject2D.name)
				{				
				input_status[i] = INPUT_BUTTON_DEBUG_RIGHT_UNDER;
				}
				
				hitObject2D.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				hitObject2D = null;
				}
			}
			else
			{
				if(hitObject2D != null)
				{
				hitObject2D.GetComponent<SpriteRenderer>().color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				hitObject2D = null;
				}
			}
			
		}
		else
		{
			input_status[i] = INPUT_NULL;
		}
		}		
		
		
		if(input_status[0] == input_status[1])
		{
			input_status[1] = INPUT_NULL;
		}
		
		}

	}
}
