/*
 * Level section that places one block prefab at each requested position and counts rows, so it
 * finishes after a set number of rows unless it is marked infinite.
 */
using UnityEngine;
public class ConstantSection : LevelSection
{
    [Tooltip("How many rows to generate in this section")]
    public int length = 3;
    [Tooltip("Whether this section should repeat forever (in which case ignore the length parameter)")]
    public bool isInfinite;
    [Tooltip("The block prefab to use")]
    public GameObject block;
    private int rowCount;
    public override void StartNewBlockRow(float zPos)
    {
        rowCount++;
    }
    public override GameObject GenerateBlock(float xPos, float zPos)
    {
        Vector3 pos = new Vector3(xPos, 0, zPos);
        GameObject newBlock = block;
        // A block that already has a parent is moved and detached instead of copied; an unparented
        // prefab is cloned.
        if (block.transform.parent == null)
        {
            newBlock = Instantiate(block, pos, Quaternion.identity);
        }
        newBlock.transform.position = pos;
        newBlock.transform.SetParent(null);
        return newBlock;
    }
    public override bool IsCompleted()
    {
        // With length 3, this turns true after the third StartNewBlockRow call; Reset sets the
        // count back to zero.
        return !isInfinite && rowCount >= length;
    }
    public override void Reset()
    {
        rowCount = 0;
    }
}
