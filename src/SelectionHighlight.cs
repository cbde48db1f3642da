using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class SelectionHighlight : MonoBehaviour, ISelectHandler
{
    [SerializeField]
    private Sprite bgSprite;
    [SerializeField]
    private Color bgColor = Color.white;
    [SerializeField]
    private float sizeMultiplier = 1.1f;
    [Space]
    [SerializeField]
    private Button buttonToPressOnSelection;
    
    private RectTransform rectTransform;

    public void OnSelect(BaseEventData eventData)
    {
    }

    public void MoveHighlight()
    {
        
    }

    /// <summary>
    /// Selects the given button one frame step later, after the current frame's event handling has
    /// run.
    /// </summary>
    private IEnumerator SelectChild(Button button)
    {
        //Wait for end of frame before selecting the button.
        yield return new WaitForEndOfFrame();

        //Select the child button.
        button.Select();

        //Get the child button to animate as if it was selected.
        button.OnSelect(null);
        Debug.Log("Child button selected = " + button);
    }

    /// <summary>
    /// The RectTransform is looked up once here, before any other method of this component can run.
    /// </summary>
    void Awake()
    {
       rectTransform = GetComponent<RectTransform>(); 
    }
}
