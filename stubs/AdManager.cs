// Stand-in for the ad layer: no ad network is reached here; it only logs what it is asked to do.
using UnityEngine;

public class AdManager : MonoBehaviour
{
    public static AdManager Instance;

    void Awake()
    {
        Instance = this;
    }

    public void ShowMoreAppsOrAd()
    {
        Debug.Log("AdManager: asked to show more apps or an ad");
    }
}
