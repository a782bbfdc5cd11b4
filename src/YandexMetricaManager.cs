/*
 * Keeps one instance across scene loads. The first to wake is stored and persists, and any later
 * copy destroys its own GameObject immediately.
 */
using UnityEngine;

public class YandexMetricaManager : MonoBehaviour
{
    public static YandexMetricaManager Instance;

    void Awake()
    {
        if (Instance != null)
            DestroyImmediate(gameObject);
        else
        {
            DontDestroyOnLoad(gameObject);
            Instance = this;
        }
    }
}
