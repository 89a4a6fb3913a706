using UnityEngine;

namespace Spartial
{
    public struct Bounds2D
    {
        public Vector2 center;
        public Vector2 extents;
        public Vector2 min;
        public Vector2 max;

        /// <summary>
        /// This constructor treats extents as the full size. For example, center (0,0) and extents
        /// (2,4) give min (-1,-2) and max (1,2).
        /// </summary>
        public Bounds2D(Vector2 center, Vector2 extents)
        {
            this.center = center;
            this.extents = extents;
            max = this.center + this.extents * 0.5f;
            min = this.center - this.extents * 0.5f;
        }

        public void SetMinMax(Vector2 min, Vector2 max)
        {
            // All four fields change here. Extents holds the full size, as in the constructor.
            this.min = min;
            this.max = max;
            extents = max - min;
            center = min + extents * 0.5f;
        }

        public bool Contains(Vector2 point)
        {
            // The test is half-open: min is inclusive and max exclusive. A point on a shared edge
            // belongs to one box only.
            bool ret = point.x >= min.x && point.x < max.x && point.y >= min.y && point.y < max.y;
            return ret;
        }

        // Does another bounding box intersect with this bounding box?
        public bool Contains(Bounds2D bounds)
        {
            // Touching edges count as overlap.
            if (max.x < bounds.min.x || min.x > bounds.max.x)
                return false;

            if (max.y < bounds.min.y || min.y > bounds.max.y)
                return false;
            return true;
        }

        public bool Intersects(Bounds2D bounds)
        {
            return max.x >= bounds.min.x && max.y >= bounds.min.y && min.x <= bounds.max.x && min.y <= bounds.max.y;
        }
    }
}
