/*
 * Static bridges into Android Java code through Unity's JNI helpers. InitializeAds and
 * InitializeAdmob store a plugin singleton in the static jObject, and DisplayInmobi, DisplayAdmob
 * and HideAllAds reuse it, so one initializer must run first. share and ShowAdmob look up their
 * own local instance instead, and the two section-ID methods build a wrapper around the current
 * Unity activity.
 */
using UnityEngine;
using UnityEngine.UI;

public class Share : MonoBehaviour {

    public static AndroidJavaClass pluginClass;
    public static AndroidJavaObject jObject;
    void Start()
    {

    }

    void Update()
    {


    }

	public static void InitializeAds()
	{
		// Replaces the shared static references on each call; the two initializers differ only in
		// the ID string passed to the Java side.
		pluginClass = new AndroidJavaClass ("com.pelsalia.green.valley.racing.Plugins");
		jObject = pluginClass.CallStatic<AndroidJavaObject> ("instance");
		jObject.Call ("initializeAdMob", "YOUR_ADMOB_PUBLISHER_ID_1");

	
	}
	public static void InitializeAdmob()
	{
		pluginClass = new AndroidJavaClass ("com.pelsalia.green.valley.racing.Plugins");
		jObject = pluginClass.CallStatic<AndroidJavaObject> ("instance");
		jObject.Call ("initializeAdMob", "YOUR_ADMOB_PUBLISHER_ID_2");


	}
	public static void DisplayInmobi()
	{
		jObject.Call ("showInMobi");

	}
	public static void DisplayAdmob()
	{
		jObject.Call ("showAdMob");

	}
	public static void HideAllAds()
	{
		jObject.Call ("hideAdMob");
		jObject.Call ("hideInMobi");

	}

	public static void share()
	{
				// These locals shadow the static fields, so this call works without an initializer
				// and leaves the stored instance untouched.
				AndroidJavaClass pluginClass = new AndroidJavaClass("com.pelsalia.green.valley.racing.Plugins");
				AndroidJavaObject jObject = pluginClass.CallStatic<AndroidJavaObject>("instance");

				jObject.Call ("ShareOnClick");
	
	}
	public static void leadBoltInstertitial(){

		var wrapper = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

		var activity = wrapper.GetStatic<AndroidJavaObject>("currentActivity");

		// The using block disposes the Java object reference once loadAd returns.
		using(var leadBoltUnity = new AndroidJavaObject("com.unity.wrapper.LeadBoltUnity", activity))
		{
			leadBoltUnity.Call("loadAd", "YOUR_LEADBOLT_SECTION_ID");
		}
	}
	

	public static void leadBoltWall()
	{


		var wrapper = new AndroidJavaClass("com.unity3d.player.UnityPlayer");

		var activity = wrapper.GetStatic<AndroidJavaObject>("currentActivity");

		using(var leadBoltUnity = new AndroidJavaObject("com.unity.wrapper.LeadBoltUnity", activity))
		{
			leadBoltUnity.Call("loadAd", "YOUR_LEADBOLT_SECTION_ID");
		}

	}

	public static void ShowAdmob()
	{
		AndroidJavaClass pluginClass = new AndroidJavaClass("com.pelsalia.green.valley.racing.Plugins");
		AndroidJavaObject jObject = pluginClass.CallStatic<AndroidJavaObject>("instance");
		
		jObject.Call ("initializeAdMob", "YOUR_ADMOB_PUBLISHER_ID_2");
		jObject.Call ("showAdMob");
	}
}
