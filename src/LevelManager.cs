using UnityEngine;

/// <summary>
/// Advances the run and has the level sections lay a row of blocks at each row spacing: the
/// sections in order, then the boss territory's, then over again.
/// </summary>
public class LevelManager : MonoBehaviour {
    [SerializeField] LevelSection[] sections;
    [SerializeField] BossTerritory bossTerritory;
    [Tooltip("Distance covered per second at a speed multiplier of 1")]
    [SerializeField] float speed = 10;
    [Tooltip("Distance between two rows of blocks")]
    [SerializeField] float rowSpacing = 5;
    [Tooltip("The x position of each lane")]
    [SerializeField] float[] lanes = { -2, 0, 2 };

    /// <summary>
    /// Index of the current section, the boss sections following the others
    /// </summary>
    int sectionIndex;

    /// <summary>
    /// The distance covered so far
    /// </summary>
    public float TotalDistance { get; private set; }

    void Update() {
        int rowsLaid = Mathf.FloorToInt(TotalDistance / rowSpacing);
        TotalDistance += speed * GameManager.Player.SpeedMultiplier * Time.deltaTime;
        while (rowsLaid < Mathf.FloorToInt(TotalDistance / rowSpacing)) {
            rowsLaid++;
            LayRow(rowsLaid * rowSpacing);
        }
    }

    void LayRow(float zPos) {
        LevelSection section = sectionIndex < sections.Length ? sections[sectionIndex] : bossTerritory.bossSections[sectionIndex - sections.Length];
        section.StartNewBlockRow(zPos);
        foreach (float xPos in lanes) {
            section.GenerateBlock(xPos, zPos);
        }
        if (section.IsCompleted()) {
            section.Reset();
            sectionIndex = (sectionIndex + 1) % (sections.Length + bossTerritory.bossSections.Length);
        }
    }
}
