/*
 * Show forwards to the shared AdManager.Instance and can be wired to UnityEvents.
 */
using UnityEngine;

public class ShowMoreAppsOrAd : MonoBehaviour {

	public void Show()
	{
		AdManager.Instance.ShowMoreAppsOrAd();
	}
}
