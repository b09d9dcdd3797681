/*
 * Publishes the last awakened instance statically so callers can activate the assigned win screen.
 */
using UnityEngine;

public class UIMessageManager : MonoBehaviour
{
    public static UIMessageManager Instance;

    [SerializeField]
    private GameObject _winScreen;

    void Awake()
    {
        Instance = this;
    }

    public void ShowWinScreen()
    {
        _winScreen.SetActive(true);
    }
}
