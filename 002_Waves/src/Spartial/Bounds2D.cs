/*
 * An axis-aligned 2D box that stores center, size, min and max together. The constructor and
 * SetMinMax keep all four consistent. Point tests are half-open, while box tests include touching
 * edges.
 */
using UnityEngine;

namespace Spartial
{
    public struct Bounds2D
    {
        public Vector2 center;
        public Vector2 size;
        public Vector2 min;
        public Vector2 max;

        /// <summary>
        /// For example, center (0,0) and size (2,4) give min (-1,-2) and max (1,2).
        /// </summary>
        public Bounds2D(Vector2 center, Vector2 size)
        {
            this.center = center;
            this.size = size;
            // The fields are public, so writing one directly does not update the others.
            max = this.center + this.size * 0.5f;
            min = this.center - this.size * 0.5f;
        }

        public void SetMinMax(Vector2 min, Vector2 max)
        {
            // All four fields change here.
            this.min = min;
            this.max = max;
            // For example, min (0,0) and max (4,2) give size (4,2) and center (2,1).
            size = max - min;
            center = min + size * 0.5f;
        }

        public bool Contains(Vector2 point)
        {
            // The min edge is inside and the max edge is outside: with min (-1,-2) and max (1,2),
            // (-1,-2) is contained but (1,2) is not.
            return point.x >= min.x && point.x < max.x && point.y >= min.y && point.y < max.y;
        }

        // Does another bounding box intersect with this bounding box?
        public bool Contains(Bounds2D bounds)
        {
            if (max.x < bounds.min.x || min.x > bounds.max.x)
                return false;

            if (max.y < bounds.min.y || min.y > bounds.max.y)
                return false;
            return true;
        }

        public bool Intersects(Bounds2D bounds)
        {
            // Edges that only touch count as intersecting: max.x 1 against bounds.min.x 1 passes.
            return max.x >= bounds.min.x && max.y >= bounds.min.y && min.x <= bounds.max.x && min.y <= bounds.max.y;
        }
    }
}
