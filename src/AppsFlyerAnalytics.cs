using UnityEngine;

public class AppsFlyerAnalytics : MonoBehaviour
{
	public static AppsFlyerAnalytics instance;
	public string DEV_KEY = string.Empty;  
	private string ANDROID_PACKAGE_NAME{
		get{
			return Application.identifier;
		} 
	}


	#region MonoBehaviour API

	void Awake()
	{
		// A second copy is destroyed at once, so the service is set up only once per session.
		if(instance){
			DestroyImmediate (this.gameObject);
		}else{
			DontDestroyOnLoad (this.gameObject);
			instance = this;
		}
	}





	void Start () {

		AppsFlyer.setIsDebug (true);
		AppsFlyer.init (DEV_KEY);
		AppsFlyer.setAppID (ANDROID_PACKAGE_NAME);

		// collect deep link data. make sure to reference your iOS application with the dev site:
		AppsFlyer.loadConversionData ("AppsFlyerAnalytics");
	}

	void Update ()
	{
	}

	#endregion
}
