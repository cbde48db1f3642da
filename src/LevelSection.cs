using UnityEngine;

/// <summary>
/// A stretch of the level that lays rows of blocks for LevelManager.
/// </summary>
public abstract class LevelSection : MonoBehaviour {
    /// <summary>
    /// Begins a new row at zPos
    /// </summary>
    public abstract void StartNewBlockRow(float zPos);

    /// <summary>
    /// Places a block of the current row
    /// </summary>
    public abstract GameObject GenerateBlock(float xPos, float zPos);

    /// <summary>
    /// Has this section laid all its rows?
    /// </summary>
    public abstract bool IsCompleted();

    /// <summary>
    /// Lets the section run again
    /// </summary>
    public abstract void Reset();
}
