/*
 * Sets up four ad units in Start: a top banner, a bottom banner and two interstitials, each left
 * hidden. The static showBanner and showInter methods then switch which units are visible, using
 * the adg_status fields as shared flags. Each call first hides whatever its group has showing,
 * then shows the requested unit or units. finishADG calls finishADG on all four units. The show
 * methods assume Start has already initialised the units.
 */
using UnityEngine;

public class AdGenerationCode : MonoBehaviour {
    //広告の表示状態
    public static int adg_status0 = 0;
    /// <summary>
    /// Flags for units 1 to 3, like adg_status0: 1 after a show method displays that unit, 0 after
    /// it is hidden; being static, they are shared by every caller.
    /// </summary>
    public static int adg_status1 = 0;
    public static int adg_status2 = 0;
    public static int adg_status3 = 0;
	
	/// <summary>
	/// Configures and initialises each unit in turn, then hides it at once, so all four start
	/// hidden and match the flags' initial value of 0.
	/// </summary>
	public void Start () {
      string ad_type = string.Empty;
 
          //起動しているスマートフォンの画面サイズ(縦横のインチ)
          float width  = 0;
          float height = 0;
          //起動しているスマートフォンの画面サイズ(斜めのインチ)
          float screenInch = 0;
 
          //画面横幅(pixel)÷1インチあたりpixel
          width = Screen.width / Screen.dpi;
          //画面縦幅(pixel)÷1インチあたりpixel
          height = Screen.height / Screen.dpi;
 
          //スマートフォンの画面インチ取得(斜め部門)
          screenInch = Mathf.Sqrt(width*width + height*height);
 
               // Both banner units receive this value as their AdType.
               ad_type = "SP";
 
          //sdkバナー初期化
          ADGUnitySDK0.IOSLocationID      = "IOS_BANNER_TOP_LOCATION_ID"; //AppDriverにて取得したサイトIDを入力してください
          ADGUnitySDK0.AndroidLocationID  = "ANDROID_BANNER_TOP_LOCATION_ID"; //AppDriverにて取得したサイトIDを入力してください
          ADGUnitySDK0.AdType             = ad_type;
          ADGUnitySDK0.IsIOSEasyPosition  = true; //iOSでEasy.Mainの画面サイズに合わせたひな形を使用する場合ははtrue。 AndroidやユーザーレベルでEasy.Mainの画面サイズに一致させたい場合はfalseにしてください。
          ADGUnitySDK0.X                  = 0; //IsIOSEasyPositionがtrueの場合は無視されます
          ADGUnitySDK0.Y                  = 0; //IsIOSEasyPositionがtrueの場合は無視されます
          ADGUnitySDK0.Horizontal         = "CENTER"; //表示位置横方向(LEFT:左寄せ、CENTER:中央寄せ、RIGHT:右寄せ)
          ADGUnitySDK0.Vertical           = "TOP";     //表示位置縦方向(TOP:上寄せ、CENTER:中央寄せ、BOTTOM:下寄せ)
          ADGUnitySDK0.Width              = 0; //X,Y指定の場合はSDKのサイズ指定 省略時の場合は320
          ADGUnitySDK0.Height             = 0; //X,Y指定の場合はSDKのサイズ指定 省略時の場合は50 (Android版の場合はオーバーライドされない場合があります)
          //バナーの表示に必要な処理を 行います
          ADGUnitySDK0.initADG();
          //最初は非表示にしています
          ADGUnitySDK0.hideADG();
 
          //sdkバナー初期化
          ADGUnitySDK1.IOSLocationID      = "IOS_BANNER_BOTTOM_LOCATION_ID"; //AppDriverにて取得したサイトIDを入力してください
          ADGUnitySDK1.AndroidLocationID  = "ANDROID_BANNER_BOTTOM_LOCATION_ID"; //AppDriverにて取得したサイトIDを入力してください
          ADGUnitySDK1.AdType             = ad_type;
          ADGUnitySDK1.IsIOSEasyPosition  = true; //iOSでEasy.Mainの画面サイズに合わせたひな形を使用する場合ははtrue。 AndroidやユーザーレベルでEasy.Mainの画面サイズに一致させたい場合はfalseにしてください。
          ADGUnitySDK1.X                  = 0; //IsIOSEasyPositionがtrueの場合は無視されます
          ADGUnitySDK1.Y                  = 0; //IsIOSEasyPositionがtrueの場合は無視されます
          ADGUnitySDK1.Horizontal         = "CENTER"; //表示位置横方向(LEFT:左寄せ、CENTER:中央寄せ、RIGHT:右寄せ)
          ADGUnitySDK1.Vertical           = "BOTTOM";     //表示位置縦方向(TOP:上寄せ、CENTER:中央寄せ、BOTTOM:下寄せ)
          ADGUnitySDK1.Width              = 0; //X,Y指定の場合はSDKのサイズ指定 省略時の場合は320
          ADGUnitySDK1.Height             = 0; //X,Y指定の場合はSDKのサイズ指定 省略時の場合は50 (Android版の場合はオーバーライドされない場合があります)
          //バナーの表示に必要な処理を 行います
          ADGUnitySDK1.initADG();
          //最初は非表示にしています
          ADGUnitySDK1.hideADG();
 
          //sdkインタースティシャル初期化
          ADGUnitySDK2.IOSInterLocationID      = "IOS_INTERSTITIAL_1_LOCATION_ID"; //AppDriverにて取得したサイトIDを入力してください
          ADGUnitySDK2.AndroidInterLocationID  = "ANDROID_INTERSTITIAL_1_LOCATION_ID"; //AppDriverにて取得したサイトIDを入力してください
          ADGUnitySDK2.BackgroundType          = 1; //背景の種類（0:背景なし 1:ブラック　2:ホワイト)
          ADGUnitySDK2.CloseButtonType         = 0; //閉じるボタンの種類（0:×）
          // Unit 2 uses Span 0 while unit 3 uses Span 2; the two interstitials differ only in
          // their location IDs and this timing setting.
          ADGUnitySDK2.Span                    = 0; //インタースティシャル広告表示タイミング(0:即時　1:リクエスト時　2:任意のタイミング）0にするとその瞬間に表示するポップアップとの競合が起こる場合があります
          //インタースティシャルの表示に必要な処理を 行います
          ADGUnitySDK2.initInterADG();
          //最初は非表示にしています
          ADGUnitySDK2.dismissInterADG();
        
          //sdkインタースティシャル初期化
          ADGUnitySDK3.IOSInterLocationID      = "IOS_INTERSTITIAL_2_LOCATION_ID"; //AppDriverにて取得したサイトIDを入力してください
          ADGUnitySDK3.AndroidInterLocationID  = "ANDROID_INTERSTITIAL_2_LOCATION_ID"; //AppDriverにて取得したサイトIDを入力してください
          ADGUnitySDK3.BackgroundType          = 1; //背景の種類（0:背景なし 1:ブラック　2:ホワイト)
          ADGUnitySDK3.CloseButtonType         = 0; //閉じるボタンの種類（0:×）
          ADGUnitySDK3.Span                    = 2; //インタースティシャル広告表示タイミング(0:即時　1:リクエスト時　2:任意のタイミング）0にするとその瞬間に表示するポップアップとの競合が起こる場合があります
          //インタースティシャルの表示に必要な処理を 行います
          ADGUnitySDK3.initInterADG();
          //最初は非表示にしています
          ADGUnitySDK3.dismissInterADG();
	}
    
    
    /// <summary>
    /// Selects which banners are visible: type 0 shows the top unit, 1 the bottom unit, 2 both, and
    /// -1 or any other value leaves both hidden. For example, showBanner(1) while the top banner is
    /// up hides unit 0, shows unit 1 and ends with adg_status0 = 0 and adg_status1 = 1.
    /// </summary>
    public static void showBanner(int type){
        // Clearing both flags first means the status checks in the switch always pass, so the
        // requested banners are shown on every call, after being hidden here if they were already
        // visible.
        if( adg_status0 == 1 )     ADGUnitySDK0.hideADG();
        adg_status0 = 0;
        if( adg_status1 == 1 )     ADGUnitySDK1.hideADG();
        adg_status1 = 0;
        
        switch ( type ) {
          default:
            break;
          case -1:
            break;
          case 0:
            if( adg_status0 == 0 ) ADGUnitySDK0.showADG();
            adg_status0 = 1;
            break;
          case 1:
            if( adg_status1 == 0 ) ADGUnitySDK1.showADG();
            adg_status1 = 1;
            break;
          case 2:
            if( adg_status0 == 0 ) ADGUnitySDK0.showADG();
            adg_status0 = 1;
            if( adg_status1 == 0 ) ADGUnitySDK1.showADG();
            adg_status1 = 1;
            break;
        }
    }
    
    
    /// <summary>
    /// Same pattern for the interstitials: type 0 shows unit 2, 1 shows unit 3, and any other value
    /// only hides the flagged one; there is no case that shows both.
    /// </summary>
    public static void showInter(int type){
        if( adg_status2 == 1 )     ADGUnitySDK2.hideADG();
        adg_status2 = 0;
        if( adg_status3 == 1 )     ADGUnitySDK3.hideADG();
        adg_status3 = 0;  
        
        switch ( type ) {
          default:
            break;
          case -1:
            break;
          case 0:
            if( adg_status2 == 0 ) ADGUnitySDK2.showInterADG();
            adg_status2 = 1;
            break;
          case 1:
            if( adg_status3 == 0 )  ADGUnitySDK3.showInterADG();
            adg_status3 = 1;
            break;
        }
        
    }
    
    /// <summary>
    /// Calls finishADG on all four units; the adg_status flags keep their values.
    /// </summary>
    public static void finishADG()
    {
        ADGUnitySDK0.finishADG();
        ADGUnitySDK1.finishADG();
        ADGUnitySDK2.finishADG();
        ADGUnitySDK3.finishADG();
    }
}
