/*
 * Shows one player option from a list at a time, using a selection kept in PlayerPrefs. OnEnable
 * only reads the stored index to show the matching item; the next and previous buttons step it
 * with wrap-around, save it and then show the new item.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectedCraftPlayer : MonoBehaviour {

    [SerializeField] GameObject[] items;

    private void OnEnable () {
        int index = GetCraftPlayerIndex ();
        EnableItem (items[index]);
    }

    private void EnableItem (GameObject item) {

        for (int i = 0; i < items.Length; i++) {
            if (item == items[i]) {
                items[i].SetActive (true);
            }
            else {
                items[i].SetActive (false);
            }
        }
    }

    private int GetCraftPlayerIndex () {
        return PlayerPrefs.GetInt ("SelectedCraftPlayerIndex", 0);
    }

    private void SetPlayerIndex (int _index) {
        PlayerPrefs.SetInt ("SelectedCraftPlayerIndex", _index);
        // SelectedPlayerIndex gets the index offset by 3, so option 0 is saved as 3.
        PlayerPrefs.SetInt ("SelectedPlayerIndex", _index + 3);
    }

    public void ButtonItemNext () {

        var index = GetCraftPlayerIndex ();

        if (index >= items.Length - 1) {
            index = 0;
        }
        else {
            index++;
        }

        SetPlayerIndex (index);
        EnableItem (items[index]);
    }

    public void ButtonItemPrevious () {

        var index = GetCraftPlayerIndex ();

        // Going back from the first item wraps to the last: with 3 items, index 0 becomes 2.
        if (index <= 0) {
            index = items.Length - 1;
        }
        else {
            index--;
        }

        SetPlayerIndex (index);
        EnableItem (items[index]);
    }
}
