/*
 * Moves this object diagonally inside the parent rect, inset 60 units per side, and bounces it off
 * each edge. Each frame Update checks one border, flips that axis's direction, rerolls both
 * speeds, then steps the position.
 */
using UnityEngine;
using Random = UnityEngine.Random;

public class MoreGamesMover : MonoBehaviour 
{
    
    [SerializeField]
    private RectTransform parent;
    private float leftBorder;
    private float rightBorder;
    private float topBorder;
    private float bottomBorder;
    private Vector3 pos;

    private float signX = 1;
    private float signY = 1;

    private float xSpeed = 60;
    private float ySpeed = 60;

    void SetSpeed()
    {
        xSpeed = Random.Range(50f, 100f);
        ySpeed = Random.Range(50f, 100f);
    }
    private void Start() 
    {
        // Borders are read once, so later parent resizes are ignored. topBorder holds the lower y
        // limit, since yMin is the smaller y.
        leftBorder = parent.rect.xMin + 60;
        rightBorder = parent.rect.xMax - 60;
        topBorder = parent.rect.yMin + 60;
        bottomBorder = parent.rect.yMax - 60;
    }

    private void Update()
    {
        pos = transform.localPosition;

        // Only the first matching border is handled per frame, with x checked before y.
        if(pos.x <= leftBorder)
        {
            signX = 1;
            SetSpeed();
        }
        else if(pos.x >= rightBorder) 
        {
            signX = -1;
            SetSpeed();
        }
        else if(pos.y <= topBorder)
        {
            signY = 1;
            SetSpeed();
        }
        else if(pos.y >= bottomBorder)
        {
            signY = -1;
            SetSpeed();
        }

        // At 60 units per second and a 0.02 second frame, each axis moves 1.2 units.
        pos.x += Time.deltaTime * xSpeed * signX;
        pos.y += Time.deltaTime * ySpeed * signY;

        transform.localPosition = pos;
    }
}
