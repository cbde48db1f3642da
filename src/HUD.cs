/*
 * Drives the in-game distance readout and the tutorial button markers. On each enable, a coroutine
 * compares the level's distance with the target every quarter second of real time. Below the
 * target it shows the target group and fades it in. At or past the target it fades that group out
 * and swaps the distance icon for the best-distance icon. Show enables the object after a
 * four-second tween, and Hide kills that tween and disables the object.
 */
using DG.Tweening;
using SimpleTween;
using System.Collections;
using TMPro;
using UnityEngine;
public class HUD : MonoBehaviour
{
    [SerializeField] TextMeshProUGUI currentDistanceText;
    [SerializeField] TextMeshProUGUI targetDistanceText;
    [SerializeField] GameObject imageDistance;
    [SerializeField] GameObject imageBestDistance;
    [SerializeField] GameObject bestDistanceGRP;
    [SerializeField] CanvasGroup bestDistanceCanvasGroup;
    CanvasGroup canvasGroup;
    IEnumerator distEnum;
    Sequence sequence;
    void OnEnable()
    {
        // Stops the previous loop so repeated enables never run two copies.
        if (distEnum != null)
            StopCoroutine(distEnum);
        distEnum = UpdateDist();
        StartCoroutine(distEnum);
    }
    void Start()
    {
        // Start runs after the first OnEnable, so this deactivation halts the coroutine already
        // started; it restarts on the next enable.
        gameObject.SetActive(false);
        canvasGroup = GetComponent<CanvasGroup>();
    }
    IEnumerator UpdateDist()
    {
        while (true)
        {
            // Both sides are rounded up, so 99.2 against a target of 100 counts as reached.
            if (Mathf.CeilToInt(GameManager.LevelManager.TotalDistance) >= Mathf.CeilToInt(GameManager.instance.targetDistance))
            {
                if (bestDistanceCanvasGroup.alpha > 0)
                {
                    // The step uses the last frame's delta once per 0.25 s tick; at 60 fps it is
                    // about 0.067, so the fade takes about 15 ticks, or 3.75 s.
                    bestDistanceCanvasGroup.alpha = Mathf.Max(0, bestDistanceCanvasGroup.alpha - Time.deltaTime * 4);
                    if (bestDistanceCanvasGroup.alpha == 0)
                    {
                        bestDistanceGRP.SetActive(false);
                        imageBestDistance.SetActive(true);
                        imageDistance.SetActive(false);
                    }
                }
                currentDistanceText.text = string.Format("{0}", Mathf.CeilToInt(GameManager.LevelManager.TotalDistance));
            }
            else
            {
                // The target text is written only when the group is first reactivated, not on
                // every tick.
                if (!bestDistanceGRP.activeSelf)
                {
                    bestDistanceGRP.SetActive(true);
                    imageBestDistance.SetActive(false);
                    imageDistance.SetActive(true);

                    targetDistanceText.text = string.Format("{0}", Mathf.CeilToInt(GameManager.instance.targetDistance));
                }
                else
                { 
                    if (bestDistanceCanvasGroup.alpha < 1)
                    {
                        bestDistanceCanvasGroup.alpha = Mathf.Min(1, bestDistanceCanvasGroup.alpha + Time.deltaTime * 4);
                    }
                }
                currentDistanceText.text = string.Format("{0}", Mathf.CeilToInt(GameManager.LevelManager.TotalDistance));
            }
             
            yield return new WaitForSecondsRealtime(0.25f);
        }
    }
    public void ShowFast()
    {
        gameObject.SetActive(true);
    }
    public void ShowIfNot()
    {
        // Enables the object only when the canvas group is not fully opaque.
        if (canvasGroup.alpha != 1)
            ShowFast();
    }
    public void Show()
    {
        // The tween moves a throwaway value from 0 to 1 over 4 seconds and serves only as a delay
        // before enabling.
        float i = 0;
        sequence = DOTween.Sequence();
        sequence.Append(DOTween.To(() => i, x => i = x, 1, 4).OnComplete(() =>
        {
            gameObject.SetActive(true);
        }));
    }
    public void TutorialOff()
    {
        // These child paths must match the HUD hierarchy, or Find returns null.
        transform.Find("ButtonsPress/Drive/Left/BtnMarkLeft").gameObject.SetActive(false);
        transform.Find("ButtonsPress/Drive/Right/BtnMarkRight").gameObject.SetActive(false);
        transform.Find("ButtonsPress/Jump/BtnMarkJump").gameObject.SetActive(false);
    }
    public void TutorialLeftBtn()
    {
        transform.Find("ButtonsPress/Drive/Left/BtnMarkLeft").gameObject.SetActive(true);
    }
    public void TutorialRightBtn()
    {
        transform.Find("ButtonsPress/Drive/Right/BtnMarkRight").gameObject.SetActive(true);
    }
    public void TutorialJumpBtn()
    {
        transform.Find("ButtonsPress/Jump/BtnMarkJump").gameObject.SetActive(true);
    }
    IEnumerator ShowHUD()
    {
        // After three seconds, resets the panel's position and makes it visible and clickable,
        // then clears the tutorial markers.
        yield return new WaitForSeconds(3f);
        RectTransform rect = canvasGroup.GetComponent<RectTransform>();
        rect.anchoredPosition = Vector2.zero;
        canvasGroup.alpha = 1;
        canvasGroup.interactable = true;
        canvasGroup.blocksRaycasts = true;
        TutorialOff();
    }

    public void Hide()
    {
        // Does nothing before Start has cached the canvas group.
        if (canvasGroup != null)
        {
            sequence.Kill();
            gameObject.SetActive(false);
            TutorialOff();
        }
    }
    public void OnNewRecord()
    {
        var distRect = currentDistanceText.GetComponent<RectTransform>();
        // Tweens the distance text's scale toward 1.5 over half a second with the EaseKick easing.
        SimpleTweener.AddTween(() => distRect.localScale, x => distRect.localScale = x, 1.5f * Vector3.one, 0.5f).Ease(Easing.EaseKick);
    }
}
