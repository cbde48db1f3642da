/*
 * Shows one craft from a list at a time and keeps the choice in PlayerPrefs. Each button reads the
 * saved index, steps it with wrap-around, saves it and activates the matching item.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectedCraft : MonoBehaviour {

    [SerializeField] GameObject[] items;

    private void OnEnable () {
        int index = GetCraftIndex ();
        EnableItem (items[index]);
        // Writing back on enable stores the default 0 when nothing was saved and refreshes
        // LastVehicleIndex.
        SetCraftIndex (index);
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

    private int GetCraftIndex () {
        return PlayerPrefs.GetInt ("SelectedCraftIndex", 0);
    }

    private void SetCraftIndex (int _index) {
        PlayerPrefs.SetInt ("SelectedCraftIndex", _index);
        // LastVehicleIndex is stored offset by 3, so craft 0 is saved as 3.
        PlayerPrefs.SetInt ("LastVehicleIndex", _index + 3);
    }

    public void ButtonItemNext () {

        var index = GetCraftIndex ();

        // Past the last item the index wraps: with 4 items, index 3 goes to 0.
        if (index >= items.Length - 1) {
            index = 0;
        }
        else {
            index++;
        }

        SetCraftIndex (index);
        EnableItem (items[index]);
    }

    public void ButtonItemPrevious () {

        var index = GetCraftIndex ();

        if (index <= 0) {
            index = items.Length - 1;
        }
        else {
            index--;
        }

        SetCraftIndex (index);
        EnableItem (items[index]);
    }
}
