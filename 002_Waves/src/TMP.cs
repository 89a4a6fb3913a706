/*
 * Editor gizmos that test a small box at the mouse's world position against the main camera's view
 * and show where the box would be shifted to sit inside it. OnDrawGizmos reads the cursor from the
 * persistent MouseController singleton on each repaint, passes it to IsOutOfScreen, and draws the
 * result along with the four screen corners in world space.
 */
using Libs;
using UnityEngine;

public class TMP : MonoBehaviour
{
    private Vector2 center => transform.position;
    private Vector2 extents => new(.1f, .1f);

    private void OnDrawGizmos()
    {
        var currentPosition = MonoSingletonPersistent<MouseController>.Instance.worldPosition;
        // The box is drawn red when it pokes outside the view and blue when inside, and finalPos
        // is drawn as the shifted box.
        var res = IsOutOfScreen(currentPosition, extents, out var idx, out var finalPos);

        Gizmos.color = res ? Color.red : Color.blue;
        Gizmos.DrawWireCube(currentPosition, extents);
        
        Gizmos.color = Color.blue;
        Gizmos.DrawWireCube(finalPos, extents);
        
        // Viewport (0,0) and (1,1) map to the bottom-left and top-right world corners.
        var min = (Vector2)Camera.main.ViewportToWorldPoint(Vector2.zero);
        var max = (Vector2)Camera.main.ViewportToWorldPoint(Vector2.one);

        var topLeft = new Vector2(min.x, max.y);
        var topRight = max;
        var bottomRight = new Vector2(max.x, min.y);
        var bottomLeft = min;

        Gizmos.color = Color.red;
        Gizmos.DrawWireCube(topLeft, Vector2.one * .1f);
        
        Gizmos.color = Color.green;
        Gizmos.DrawWireCube(topRight, Vector2.one * .1f);
        
            
        Gizmos.color = Color.blue;
        Gizmos.DrawWireCube(bottomRight, Vector2.one * .1f);
        
            
        Gizmos.color = Color.white;
        Gizmos.DrawWireCube(bottomLeft, Vector2.one * .1f);
    }

    public bool IsOutOfScreen(Vector2 center, Vector2 size, out int index, out Vector2 finalPosition)
    {
        finalPosition = center;
        // Halved so the corners sit at center plus or minus half the width and height.
        size *= .5f;
        var points = new[]
        {
            center + new Vector2(-size.x, size.y),
            center + new Vector2(size.x, size.y),
            center + new Vector2(size.x, -size.y),
            center + new Vector2(-size.x, -size.y),
        };
        // -1 means no corner was found outside the view.
        index = -1;

        var min = Camera.main.ViewportToWorldPoint(Vector2.zero);
        var max = Camera.main.ViewportToWorldPoint(Vector2.one);

        var topLeft = new Vector2(min.x, max.y);
        var topRight = max;
        var bottomRight = new Vector2(max.x, min.y);
        var bottomLeft = min;
        
        // Corners are tried in the order top-left, top-right, bottom-right, bottom-left, and the
        // loop returns at the first one found outside.
        for (var i = 0; i < points.Length; i++)
        {
            var point = points[i];
            var viewport = Camera.main.WorldToViewportPoint(point);
            
            var isLeft = viewport.x < 0f;
            var isTop = viewport.y > 1f;
            var isRight = viewport.x > 1f;
            var isBottom = viewport.y < 0f;

            if (isLeft)
            {
                // The shift moves the center by the gap between this corner and the edge. For
                // example, with the right edge at x 9.98 and the top-right corner at 10.05, the
                // shift is -0.07.
                finalPosition.x += topLeft.x - point.x;
                index = 0;
            }

            if (isTop)
            {
                finalPosition.y += topLeft.y - point.y;
                index = 1;
            }
            
            if (isRight)
            {
                finalPosition.x += topRight.x - point.x;
                index = 2;
            }

            if (isBottom)
            {
                finalPosition.y += bottomRight.y - point.y;
                index = 3;
            }

            // Only one offending corner adjusts finalPosition, and index holds the last side
            // flagged for it.
            if (index != -1) return true;
        }

        // No corner was outside, so finalPosition still equals center.
        return false;
    }
}
