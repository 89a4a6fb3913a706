/*
 * An integer 2D coordinate that can act as its own equality comparer for hashed collections. Float
 * inputs are converted per component through ToInt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Spartial
{
    public struct Vector2i : IEqualityComparer<Vector2i>
    {
        public int x;
        public int y;

        public Vector2i(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        public Vector2i(float x, float y)
        {
            this.x = x.ToInt();
            this.y = y.ToInt();
        }

        public Vector2i(Vector2 v)
        {
            x = v.x.ToInt();
            y = v.y.ToInt();
        }

        /// <summary>
        /// Lets any instance, including the default one, be passed as the comparer to a HashSet or
        /// Dictionary.
        /// </summary>
        public bool Equals(Vector2i x, Vector2i y)
        {
            return x.Equals(y);
        }

        public int GetHashCode(Vector2i obj)
        {
            return obj.GetHashCode();
        }

        public bool Equals(Vector2i other)
        {
            return x.Equals(other.x) && y.Equals(other.y);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The shift binds tighter than ^, so the hash is x ^ (y << 2): (1,1) gives 1 ^ 4 =
                // 5, while (4,0) gives 4.
                return (x.GetHashCode() ^ y.GetHashCode() << 2);
            }
        }

        public override string ToString()
        {
            return string.Format("({0}, {1})", x, y);
        }
    }
}
