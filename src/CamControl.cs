using UnityEngine;

/// <summary>
/// The game camera's control; ScreenShotCamControl turns it off while in photo mode.
/// </summary>
public class CamControl : MonoBehaviour {
}
