/*
 * Ties this object's active state to UILoadMoreContent.isBundleLoaded through a delayed Timer
 * check.
 */
using UnityEngine;
using UI;

public class ButtonDisabler : MonoBehaviourAG
{
    Timer timer = new Timer();

    void Update()
    {
        timer.Delay(1f, () => SetActive(UILoadMoreContent.isBundleLoaded));
    }
}
