/*
 * Builds an Android ACTION_SEND intent with type text/plain and starts it from Unity's current
 * activity. It reaches the Java classes through AndroidJavaClass, so it runs only on an Android
 * device.
 */
using UnityEngine;

public class sharetext : MonoBehaviour {

	public void shareText()
	{
		
		AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		currentActivity.Call("startActivity", intentObject);
		
	}
}
